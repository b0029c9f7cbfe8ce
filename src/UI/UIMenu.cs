/*
 * Main-menu handlers that show a yes/no prompt and act only when the player confirms, either
 * starting a fresh game or quitting.
 */
using UnityEngine;


namespace Game.UI
{
    public class UIMenu : MonoBehaviour
    {
        public MenuPanelManager PanelManager;

        public LoadSceneController SceneController;

        public Animator LoadingPanel;

        public GameObject Background1;

        public void StartNewGame()
        {

            UniversalYesNoPanel.Instance.DisplayOffer("新游戏", "开始一个新的游戏? 会丢失所有的存档.", () =>
            {
                // Saves are wiped first, then the loading panel opens before the scene load
                // starts.
                PanelManager.ResetSaves();
                PanelManager.OpenPanel(LoadingPanel);
                SceneController.Load();
                Background1.SetActive(false);
            });
        }

        public void CloseApplication()
        {
            UniversalYesNoPanel.Instance.DisplayOffer("确定退出吗?", () => { PanelManager.ExitApplication(); });
        }



    }
}
