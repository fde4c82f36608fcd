/*
 * Drives the back key (Escape) through an ExitListener with the frame loop and checks that the
 * quit page opens under the camera, closes from its Cancel button, and shuts again on a second
 * press.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests.UI
{
    /// <summary>The device's back key, as the scene's ExitListener hears it once the player is in.</summary>
    public class ExitTests
    {
        private static GameObject Press()
        {
            // Two frames after the release give the listener time to build or remove the page
            // before the lookup, which returns null when no page is open.
            Input.ReleaseKey(KeyCode.Escape);
            FrameLoop.Run(2, 0.02f);
            return GameObject.Find("Camera/ExitConfirmPage");
        }

        [Fact]
        public void TheBackKeyOpensTheQuitBoxAndItsCancelOrTheKeyAgainClosesIt()
        {
            PageScene.Begin();
            new GameObject("ManagerController").AddComponent<ExitListener>();
            TickKit.canTick = true;

            GameObject box = Press();
            Assert.Equal("Quit the game?", box.transform.Find("Content").GetComponent<UILabel>().text);
            box.transform.Find("Cancel").SendMessage("OnClick");
            // One step is needed before the Find because the closed page is only destroyed at the
            // end of a frame.
            FrameLoop.Step(0.02f);
            Assert.Null(GameObject.Find("Camera/ExitConfirmPage"));

            Assert.NotNull(Press());
            Assert.Null(Press());
            TickKit.canTick = false;
        }
    }
}
