/*
 * Checks PageManager's page stack. OpenPage builds a page by name, parses its option string into
 * optionParams and hides the page beneath it, and closing a page shows the one before it again.
 * Also covers an unknown name, reopening a page that is still on the stack, hiding for battle, the
 * rules of option parsing and a drag over the map page.
 */
using UI;
using UnityEngine;
using Xunit;

namespace Game.Tests.UI
{
    public class PageManagerTests
    {
        private static PageManager NewManager()
        {
            FrameLoop.Reset();
            // Every test gets a new manager after resetting the frame loop; GetInstance then
            // returns this one.
            return new GameObject("ManagerController").AddComponent<PageManager>();
        }

        [Fact]
        public void OpensAPageByNameWithItsOptionsAndClosesIt()
        {
            PageManager manager = NewManager();
            Assert.Same(manager, PageManager.GetInstance());

            manager.OpenPage("CraftedItems", "id=3&type=1");
            GameObject shown = manager.CurShowPage;
            CraftedItems page = shown.GetComponent<CraftedItems>();
            Assert.NotNull(page);
            // The string id=3&type=1 is split on & and then on =, giving id 3 and type 1.
            Assert.Equal("3", page.optionParams["id"]);
            Assert.Equal("1", page.optionParams["type"]);

            manager.OpenPage("TreasureBox", string.Empty);
            Assert.NotNull(manager.CurShowPage.GetComponent<TreasureBox>());
            Assert.False(shown.activeSelf);

            manager.CurShowPage.GetComponent<TreasureBox>().Close();
            // Closing the top page shows the page beneath it again, as the same object.
            Assert.Same(shown, manager.CurShowPage);
            Assert.True(shown.activeSelf);

            page.Close();
            // Closing the last page takes one frame before its object is destroyed and Unity's ==
            // null check turns true.
            FrameLoop.Step(0.02f);
            Assert.Null(manager.CurShowPage);
            Assert.True(shown == null);
        }

        [Fact]
        public void UnknownPageKeepsThePageShown()
        {
            PageManager manager = NewManager();
            manager.OpenPage("CraftedItems", string.Empty);
            GameObject shown = manager.CurShowPage;

            manager.OpenPage("NoSuchPage", string.Empty);

            Assert.Same(shown, manager.CurShowPage);
            Assert.True(shown.activeSelf);
        }

        [Fact]
        public void OpeningAKeptPageBringsItBackWithTheNewOptions()
        {
            PageManager manager = NewManager();
            manager.OpenPage("CraftedItems", "id=3&type=1");
            GameObject first = manager.CurShowPage;
            manager.OpenPage("TreasureBox", string.Empty);

            // Reopening with id=4 brings back the first object with id replaced and type kept, so
            // the new options merge into the old ones.
            manager.OpenPage("CraftedItems", "id=4");

            Assert.Same(first, manager.CurShowPage);
            Assert.True(first.activeSelf);
            Page page = first.GetComponent<Page>();
            Assert.Equal("4", page.optionParams["id"]);
            Assert.Equal("1", page.optionParams["type"]);
            page.Close();
            Assert.NotNull(manager.CurShowPage.GetComponent<TreasureBox>());
        }

        [Fact]
        public void BattleHidesThePagesAndTheWayBackShowsThemAgain()
        {
            PageManager manager = NewManager();
            manager.OpenPage("CraftedItems", string.Empty);
            GameObject shown = manager.CurShowPage;

            manager.ChangeToBattle();
            Assert.False(shown.activeSelf);
            // ChangeUIBack(true) shows the hidden pages again; HideUI then removes them after one
            // frame.
            manager.ChangeUIBack(true);
            Assert.True(shown.activeSelf);

            manager.HideUI();
            FrameLoop.Step(0.02f);
            Assert.Null(manager.CurShowPage);
            Assert.True(shown == null);
        }

        [Fact]
        public void OptionsParseKeysWithoutValueAndSkipEmptyParts()
        {
            // Traced: "a=1&&flag&b=x=y" splits on & into a=1, an empty part that is skipped, flag
            // with no = and so an empty value, and b=x=y, split only at its first = so b holds
            // x=y.
            var options = Page.ParseOptions("a=1&&flag&b=x=y");
            Assert.Equal(3, options.Count);
            Assert.Equal("1", options["a"]);
            Assert.Equal(string.Empty, options["flag"]);
            Assert.Equal("x=y", options["b"]);
            Assert.Empty(Page.ParseOptions(null));
        }

        [Fact]
        public void ADragOverTheMapTurnsItAChapterThatThePageKeeps()
        {
            PageManager manager = NewManager();
            manager.OpenPage("SelectMap2", SelectMap.GetOptionDefault());
            GameObject page = manager.CurShowPage;
            FrameLoop.Step(0.02f);
            GameObject area = page.transform.Find("DragArea").gameObject;
            area.SendMessage("OnPress", true);
            // A drag of 60 units to the left turns the map to chapter 1; five frames let the
            // chapters settle at x -100.
            area.SendMessage("OnDrag", new Vector2(-60f, 5f));
            area.SendMessage("OnPress", false);
            FrameLoop.Run(5, 0.02f);

            Assert.Equal("1", page.GetComponent<SelectMap>().optionParams["chapter"]);
            Assert.Equal(-100f, page.transform.Find("Chapters").localPosition.x);
        }
    }
}
