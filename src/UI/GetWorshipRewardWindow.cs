using UnityEngine;

namespace UI
{
    /// <summary>
    /// Get worship reward window.
    /// </summary>
    public class GetWorshipRewardWindow : MonoBehaviour
    {
        /// <summary>
        /// The gold title label.
        /// </summary>
        public GameObject goldTitle;

        /// <summary>
        /// The gold unit label.
        /// </summary>
        public	GameObject goldUnit;

        /// <summary>
        /// The amount label.
        /// </summary>
        public GameObject	amountLabel;

        /// <summary>
        /// The mask background.
        /// </summary>
        public GameObject	maskBackground;

        /// <summary>
        /// Start this instance.
        /// </summary>
        void Start()
    	{
            // Tapping the dimmed background anywhere closes the window.
            UIEventListener.Get(maskBackground).onClick = new UIEventListener.VoidDelegate(OnMaskBGClick);

            // Both labels are given the same text key, 1060.
            goldTitle.GetComponent<UILabel>().text = LanguageTools.GetText(1060);
            goldUnit.GetComponent<UILabel>().text = LanguageTools.GetText(1060);
        }

        /// <summary>
        /// Update this instance.
        /// </summary>
        void Update()
    	{
        }

        /// <summary>
        /// Ons the mask B.
        /// </summary>
        /// <param name="sender">sender.</param>
        private void OnMaskBGClick(GameObject sender)
        {
            gameObject.SetActive(false);
        }

        /// <summary>
        /// Show the specified amount.
        /// </summary>
        /// <param name="amount">amount.</param>
        public void Show(int amount)
        {
            // Sets the amount before showing so the window never appears with an old value.
            amountLabel.GetComponent<UILabel>().text = amount.ToString();
            gameObject.SetActive(true);
        }
    }
}
