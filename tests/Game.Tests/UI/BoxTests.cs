using System.Collections.Generic;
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
    
        /// <summary>The confirm box as its prefab holds it: the message, two buttons and their labels.</summary>
        internal static MessageBoxWidth2BtnController ConfirmBoxPrefab()
        {
            GameObject prefab = new GameObject("MessageBoxWithConfirmAndCancelButton");
            prefab.SetActive(false);
            MessageBoxWidth2BtnController ctrl = prefab.AddComponent<MessageBoxWidth2BtnController>();
            ctrl.m_MessageLabel = Label(prefab, "Message");
            ctrl.m_LeftButton = new GameObject("Left");
            ctrl.m_LeftButton.transform.parent = prefab.transform;
            ctrl.m_RightButton = new GameObject("Right");
            ctrl.m_RightButton.transform.parent = prefab.transform;
            ctrl.m_LeftButtonLabel = Label(ctrl.m_LeftButton, "Label");
            ctrl.m_RightButtonLabel = Label(ctrl.m_RightButton, "Label");
            Resources.prefabs["UI/Popup/MessageBoxWithConfirmAndCancelButton"] = prefab;
            return ctrl;
        }

        [Fact]
        public void ConfirmBoxCallsBackTrueOnConfirmAndFalseOnCancel()
        {
            FrameLoop.Reset();
            new GameObject("Camera");
            ConfirmBoxPrefab();
            List<bool> answers = new List<bool>();

            BoxManager.CreateMessageBoxWithCofirmAndCancelButton("Leave the guild?", answers.Add);
            MessageBoxWidth2BtnController box = GameObject.Find("Camera").GetComponentInChildren<MessageBoxWidth2BtnController>();
            Assert.Equal("Leave the guild?", box.m_MessageLabel.text);
            Assert.Equal("OK", box.m_LeftButtonLabel.text);
            box.m_LeftButton.SendMessage("OnClick");
            box.m_RightButton.SendMessage("OnClick");

            Assert.Equal(new[] { true, false }, answers);
        }

        [Fact]
        public void ReversedConfirmBoxConfirmsOnTheRightButton()
        {
            FrameLoop.Reset();
            MessageBoxWidth2BtnController box = ConfirmBoxPrefab();
            box.gameObject.SetActive(true);
            List<bool> answers = new List<bool>();

            box.Init("Buy?", "Buy", "Later", true, answers.Add);
            box.m_RightButton.SendMessage("OnClick");

            Assert.Equal("Later", box.m_LeftButtonLabel.text);
            Assert.Equal("Buy", box.m_RightButtonLabel.text);
            Assert.Equal(new[] { true }, answers);
        }
    }
}
