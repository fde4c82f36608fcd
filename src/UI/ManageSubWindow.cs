using UnityEngine;
using Com.Cyvenex.H1.Blo;

namespace UI
{
    /// <summary>
    /// Manage sub window.
    /// </summary>
    public class ManageSubWindow : MonoBehaviour
    {
        /// <summary>
        /// The mask background.
        /// </summary>
        public	GameObject maskBackground;

        /// <summary>
        /// The store entry.
        /// </summary>
    	public	GameObject storeEntry;

        /// <summary>
        /// Start this instance.
        /// </summary>
    	void Start()
    	{
            // Tapping the dimmed background closes this sub window.
            UIEventListener.Get(maskBackground).onClick = new UIEventListener.VoidDelegate(OnMaskBGClick);

            // When AppStoreCtrl.isPurchase is set, the store entry is hidden; otherwise it is shown.
            if (AppStoreCtrl.isPurchase)
            {
                storeEntry.SetActive(false);
            }
            else 
            {
                storeEntry.SetActive(true);
            }
        }

        /// <summary>
        /// Ons the mask B.
        /// </summary>
        /// <param name="sender">sender.</param>
        private void OnMaskBGClick(GameObject sender)
        {
            gameObject.SetActive(false);
        }
    }
}
