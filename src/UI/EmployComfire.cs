/*
 * Confirmation popup for adding a hero. Ok or Cancel reports to the EmploySelectHero parent and
 * records the choice in isOk. Close fades out and then deactivates, and after an Ok choice it also
 * asks the parent to close after the same tween duration.
 */
using UnityEngine;

namespace UI
{
    public class EmployComfire : MonoBehaviour
    {
        public TweenAlpha comfireFade;
        public TweenScale comfireScale;
        public EmploySelectHero parent;

        public void Open()
        {
            gameObject.SetActive(true);
            comfireFade.PlayForward();
            comfireScale.PlayForward();
        }

        public void Close()
        {
            comfireFade.PlayReverse();
            comfireScale.PlayReverse();
            // CloseMe is invoked by name after the scale tween's duration.
            Invoke("CloseMe", comfireScale.duration);
        }

        void CloseMe()
        {
            gameObject.SetActive(false);
            if (isOk)
            {
                parent.DelayClose(comfireScale.duration);
            }
        }

        /// <summary>
        /// False by default and holds the last choice, so Ok or Cancel must be called before Close
        /// for the right branch to run.
        /// </summary>
        private bool isOk;

        public void Cancel()
        {
            parent.OnCancelAddHero();
            isOk = false;
            
        }

        public void Ok()
        {
            parent.OnOkAddHero();
            isOk = true;
        }
    }
}
