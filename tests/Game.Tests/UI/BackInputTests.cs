using UnityEngine;
using Xunit;

namespace Game.Tests.UI
{
    /// <summary>A list whose rows hold no colliders: NGUI's events reach the background behind it.</summary>
    public class BackInputTests
    {
        private static GameObject Row(SimpleGrid grid, string name, float y)
        {
            GameObject row = new GameObject(name);
            row.transform.parent = grid.transform;
            row.transform.localPosition = new Vector3(0f, y, 0f);
            UISprite sprite = row.AddComponent<UISprite>();
            sprite.SetDimensions(400, 100);
            return row;
        }

        [Fact]
        public void BackgroundClickReachesTheRowUnderThePointerAndADragScrollsTheRows()
        {
            FrameLoop.Reset();
            Screen.width = 1280;
            Screen.height = 720;
            new GameObject("Camera", typeof(Camera), typeof(UICamera));
            SimpleGrid grid = new GameObject("grid").AddComponent<SimpleGrid>();
            GameObject first = Row(grid, "0", 50f);
            GameObject second = Row(grid, "1", -50f);
            string clicked = null;
            UIEventListener.Get(first).onClick = go => clicked = go.name;
            UIEventListener.Get(second).onClick = go => clicked = go.name;
            GameObject background = new GameObject("background");
            background.AddComponent<BackInputReceiver>().grid = grid;

            // The pointer 40 pixels below the screen's centre lies on the second row.
            Input.mousePosition = new Vector3(640f, 320f, 0f);
            background.SendMessage("OnClick");
            Assert.Equal("1", clicked);

            // Pressed there and dragged 60 pixels up, the rows follow the pointer.
            background.SendMessage("OnPress", true);
            Input.mousePosition = new Vector3(640f, 380f, 0f);
            background.SendMessage("OnDrag", new Vector2(0f, 60f));
            background.SendMessage("OnPress", false);
            Assert.Equal(60f, grid.transform.localPosition.y);

            // The same point is now on the second row again; a click beside the rows reaches none.
            clicked = null;
            background.SendMessage("OnClick");
            Assert.Equal("1", clicked);
            clicked = null;
            Input.mousePosition = new Vector3(1200f, 380f, 0f);
            background.SendMessage("OnClick");
            Assert.Null(clicked);
        }
    }
}
