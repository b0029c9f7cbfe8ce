/*
 * A shared confirm dialog: DisplayOffer sets the texts, keeps the callback and shows the panel,
 * Yes hides it and runs that callback, and No only hides it. Awake makes the panel that woke most
 * recently the static Instance that callers use.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Game.UI
{
    public class UniversalYesNoPanel : MonoBehaviour
    {
        public static UniversalYesNoPanel Instance;

        public Text TitleText;

        public Text OfferText;

        private Action onYes;

        private void Awake()
        {
            Instance = this;
        }

        public void DisplayOffer(string title, string offer, Action onYes)
        {
            TitleText.text = title;
            OfferText.text = offer;
            this.onYes = onYes;
            gameObject.SetActive(true);
        }

        public void DisplayOffer(string offer, Action onYes)
        {
            DisplayOffer("", offer, onYes);
        }

        public void Yes()
        {
            gameObject.SetActive(false);
            // onYes is null until a DisplayOffer has run, and it is kept afterwards, so a second
            // Yes runs it again.
            onYes();
        }

        public void No()
        {
            gameObject.SetActive(false);
        }
    }
}
