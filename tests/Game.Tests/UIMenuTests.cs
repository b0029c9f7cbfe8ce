/*
 * Checks that UIMenu's two actions only open the shared yes/no panel and that only Yes carries
 * them out: a new game wipes the saves, shows the loading panel, hides the background and loads
 * Game, and closing quits once. Each test builds a new menu, whose panel becomes Instance.
 */
using Game.UI;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// Every test that touches the static parts stays in this class, so that xunit runs them one by one.
public class UIMenuTests
{
    readonly UIMenu menu = Scene.Menu();

    [Fact]
    public void StartNewGameResetsTheSavesAndLoadsTheSceneOnlyOnYes()
    {
        var panel = UniversalYesNoPanel.Instance;
        PlayerPrefs.SetInt("Level", 3);

        menu.StartNewGame();
        Assert.Equal((true, "新游戏", "开始一个新的游戏? 会丢失所有的存档."), (panel.gameObject.activeSelf, panel.TitleText.text, panel.OfferText.text));
        panel.No();
        // The scene name is still null because nothing in this class loads a scene before this
        // Yes, and the stub's default Scene has no name.
        Assert.Equal((false, true, false, true, null), (panel.gameObject.activeSelf, PlayerPrefs.HasKey("Level"), menu.LoadingPanel.gameObject.activeSelf, menu.Background1.activeSelf, SceneManager.GetActiveScene().name));

        menu.StartNewGame();
        panel.Yes();
        Assert.Equal((false, false, true, false, "Game"), (panel.gameObject.activeSelf, PlayerPrefs.HasKey("Level"), menu.LoadingPanel.gameObject.activeSelf, menu.Background1.activeSelf, SceneManager.GetActiveScene().name));
    }

    [Fact]
    public void CloseApplicationQuitsOnlyOnYes()
    {
        var panel = UniversalYesNoPanel.Instance;
        int quits = 0;
        // The count is local, so handlers left on the static event by other runs don't change it.
        Application.quitting += () => quits++;

        menu.CloseApplication();
        Assert.Equal(("", "确定退出吗?"), (panel.TitleText.text, panel.OfferText.text));
        panel.No();
        Assert.Equal(0, quits);

        menu.CloseApplication();
        panel.Yes();
        Assert.Equal(1, quits);
    }
}
