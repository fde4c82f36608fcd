/*
 * Animates the introduction panel open and closed. The text stays hidden while the scale tween
 * plays and appears after tScale.duration. Literal \n and \r sequences in the localized string
 * become real line breaks. Closing reverses only the scale tween and deactivates the object after
 * the same duration.
 */
using UnityEngine;

namespace UI
{
    public class EmployIntroduce : MonoBehaviour
    {
        public TweenScale tScale;
        public TweenAlpha tAlpha;
        public UILabel introduce;

        public void OpenMe()
        {
            tScale.PlayForward();
            tAlpha.PlayForward();
            introduce.gameObject.SetActive(false);
            // Invoke finds the method by its string name, so renaming ShowContent or WaitClosed
            // silently stops these delayed calls.
            Invoke("ShowContent", tScale.duration);
        }

        private void ShowContent()
        {
            introduce.gameObject.SetActive(true);
            introduce.text = LanguageTools.GetText(4611).Replace("\\n","\n").Replace("\\r","\r");
        }

        public void CloseMe()
        {
            tScale.PlayReverse();
            Invoke("WaitClosed", tScale.duration);
            introduce.gameObject.SetActive(false);
        }

        private void WaitClosed()
        {
            gameObject.SetActive(false);
        }
    }
}
