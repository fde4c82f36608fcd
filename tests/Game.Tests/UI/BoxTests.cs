/*
 * Opens each message box through BoxManager and checks its text, its buttons and its timing. Every
 * test resets the frame loop and creates a new object named "Camera", which the boxes are looked
 * up under. A button press is sent as an OnClick message, as NGUI sends it, and each listener's
 * calls are counted or collected.
 */
using System.Collections.Generic;
using Com.Game.Module.Widget;
using UnityEngine;
using Xunit;

namespace Game.Tests.UI
{
    /// <summary>The boxes opened from their shipped views through BoxManager, under the object "Camera".</summary>
    public class BoxTests
    {
        private static T Opened<T>() where T : Component
        {
            // GameObject.Find only finds the "Camera" object the test just made because
            // FrameLoop.Reset came first. The box component is looked for in its children.
            return GameObject.Find("Camera").GetComponentInChildren<T>();
        }

        [Fact]
        public void OneButtonBoxShowsItsTextAndCallsItsListener()
        {
            FrameLoop.Reset();
            new GameObject("Camera");
            int clicks = 0;

            BoxManager.CreateOneDelMsgBox("Version check failed", () => clicks++);
            MessageBoxDelegateCtrl ctrl = Opened<MessageBoxDelegateCtrl>();
            // The listener runs on the click, so the click count after one click must be exactly
            // 1.
            ctrl.m_GotoButton.SendMessage("OnClick");

            Assert.Equal("OK", ctrl.gotoLable.text);
            Assert.Equal("Version check failed", ctrl.m_tip.text);
            Assert.Equal(1, clicks);
        }

        [Fact]
        public void PopupTextStaysOneSecondThenFadesOutAndGoes()
        {
            FrameLoop.Reset();
            new GameObject("Camera");

            BoxManager.CreatePopupTextBox("Saved");
            PopupTextBox popup = Opened<PopupTextBox>();
            GameObject box = popup.gameObject;
            UIPanel panel = box.GetComponent<UIPanel>();
            Assert.Equal("Saved", popup.m_Text.GetComponent<UILabel>().text);
            // 45 frames of 0.02 s is 0.9 s, still inside the first second, so the panel stays
            // fully opaque.
            FrameLoop.Run(45, 0.02f);
            Assert.Equal(1f, panel.alpha);

            // 30 more frames bring it to 1.5 s, partway through the fade: the alpha is strictly
            // between full and none, and the box still exists.
            FrameLoop.Run(30, 0.02f);
            Assert.InRange(panel.alpha, 0.05f, 0.95f);
            Assert.True(box != null);

            // 40 more frames reach 2.3 s, when the fade has ended. Unity's == makes a destroyed
            // object compare equal to null, so box == null shows the popup was destroyed.
            FrameLoop.Run(40, 0.02f);
            Assert.Equal(0f, panel.alpha);
            Assert.True(box == null);
        }

        [Fact]
        public void ConfirmBoxCallsBackTrueOnConfirmAndFalseOnCancel()
        {
            FrameLoop.Reset();
            new GameObject("Camera");
            List<bool> answers = new List<bool>();

            // answers.Add is the callback, so each press appends its bool in the order it was
            // pressed.
            BoxManager.CreateMessageBoxWithCofirmAndCancelButton("Leave the guild?", answers.Add);
            MessageBoxWidth2BtnController box = Opened<MessageBoxWidth2BtnController>();
            Assert.Equal("Leave the guild?", box.m_MessageLabel.text);
            Assert.Equal("OK", box.m_LeftButtonLabel.text);
            box.m_LeftButton.SendMessage("OnClick");
            // Left confirms and right cancels here, so the two presses give true then false.
            box.m_RightButton.SendMessage("OnClick");

            Assert.Equal(new[] { true, false }, answers);
        }

        [Fact]
        public void ReversedConfirmBoxConfirmsOnTheRightButton()
        {
            FrameLoop.Reset();
            new GameObject("Camera");
            List<bool> answers = new List<bool>();

            // With the reversed flag set, confirm moves to the right button. Its label "Buy"
            // appears there and "Later" on the left, and one right press yields a single true.
            BoxManager.CreateMessageBoxWithCofirmAndCancelButton("Buy?", "Buy", "Later", true, answers.Add);
            MessageBoxWidth2BtnController box = Opened<MessageBoxWidth2BtnController>();
            box.m_RightButton.SendMessage("OnClick");

            Assert.Equal("Later", box.m_LeftButtonLabel.text);
            Assert.Equal("Buy", box.m_RightButtonLabel.text);
            Assert.Equal(new[] { true }, answers);
        }
    }
}
