/*
 * Rules panel that scales in and out with a tween. Opening clears both labels and fills them with
 * localized text only after the tween's delay. Closing hides the labels, plays the tween back and
 * deactivates the panel after 0.351 seconds.
 */
using System;
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Blo.NetInterface;

namespace UI
{
    /// <summary>
    /// 规则说明界面控制器
    /// </summary>
    public class GumuRuleIntroduce : MonoBehaviour
    {

        public UILabel introduceInfo;
        public UILabel attackIntroduceInfo;

        public TweenScale tweenScale;

        void Init()
        {
            // Turns literal backslash-r and backslash-n sequences in the localized text into real
            // line breaks.
            introduceInfo.text = LanguageTools.GetText(4502).Replace("\\r", "\r").Replace("\\n", "\n");
            attackIntroduceInfo.text = LanguageTools.GetText(4503).Replace("\\r", "\r").Replace("\\n", "\n");
        }
        /// <summary>
        /// 打开说明界面，由GumuPage调用
        /// </summary>
        public void OpenIntroduce()
        {
            introduceInfo.gameObject.SetActive(true);
            attackIntroduceInfo.gameObject.SetActive(true);
            introduceInfo.text = string.Empty;
            attackIntroduceInfo.text = string.Empty;
            tweenScale.PlayForward();
            // Invoke finds the method by its name string, so renaming BeginInit or
            // EndCloseIntroduce breaks this without a compile error.
            Invoke("BeginInit", tweenScale.delay);
        }

        private void BeginInit()
        {
            Init();
        }

        /// <summary>
        /// 关闭说明界面
        /// </summary>
        public void CloseIntroduce()
        {
            introduceInfo.gameObject.SetActive(false);
            attackIntroduceInfo.gameObject.SetActive(false);
            tweenScale.PlayReverse();
            Invoke("EndCloseIntroduce", 0.351f);
        }

        private void EndCloseIntroduce()
        {
            gameObject.SetActive(false);
        }
    }
}
