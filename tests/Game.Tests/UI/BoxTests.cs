using Com.Game.Module.Widget;
using UnityEngine;
using Xunit;

namespace Game.Tests.UI
{
    /// <summary>The boxes built as their prefabs hold them (the prefabs themselves are not in the repository).</summary>
    public class BoxTests
    {
        private static UILabel Label(GameObject parent, string name)
        {
            GameObject go = new GameObject(name);
            go.transform.parent = parent.transform;
            return go.AddComponent<UILabel>();
        }

        [Fact]
        public void OneButtonBoxShowsItsTextAndCallsItsListener()
        {
            FrameLoop.Reset();
            GameObject box = new GameObject("OneDelMsgBox");
            box.SetActive(false);
            MessageBoxDelegateCtrl ctrl = box.AddComponent<MessageBoxDelegateCtrl>();
            ctrl.m_tip = Label(box, "tip");
            ctrl.gotoLable = Label(box, "goto");
            box.SetActive(true);
            int clicks = 0;

            ctrl.Init("Version check failed", () => clicks++);
            ctrl.Click();

            Assert.Equal("OK", ctrl.gotoLable.text);
            Assert.Equal("Version check failed", ctrl.m_tip.text);
            Assert.Equal(1, clicks);
        }

        [Fact]
        public void PopupTextStaysOneSecondThenFadesOutAndGoes()
        {
            FrameLoop.Reset();
            GameObject box = new GameObject("PopupTextBox");
            UIPanel panel = box.AddComponent<UIPanel>();
            TweenAlpha tween = box.AddComponent<TweenAlpha>();
            tween.enabled = false;
            PopupTextBox popup = box.AddComponent<PopupTextBox>();
            tween.SetOnFinished(popup.OnTweenAlphaDone);
            popup.m_Text = Label(box, "Text").gameObject;

            popup.Init("Saved");
            Assert.Equal("Saved", popup.m_Text.GetComponent<UILabel>().text);
            FrameLoop.Run(45, 0.02f);
            Assert.Equal(1f, panel.alpha);

            FrameLoop.Run(30, 0.02f);
            Assert.InRange(panel.alpha, 0.05f, 0.95f);
            Assert.True(box != null);

            FrameLoop.Run(40, 0.02f);
            Assert.Equal(0f, panel.alpha);
            Assert.True(box == null);
        }
    }
}
