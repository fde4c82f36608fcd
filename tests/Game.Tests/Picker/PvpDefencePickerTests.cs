using System.Collections.Generic;
using Com.Game.Module.Widget;
using Game.Tests.Data;
using Game.Tests.Network;
using UI;
using UnityEngine;
using Xunit;

namespace Game.Tests.Picker
{
    public class PvpDefencePickerTests
    {
        private static GameObject camera;

        /// <summary>The player owns these heroes (as the begin-game reply makes them) and no others.</summary>
        public static void Own(params int[] heroIds)
        {
            foreach (UIHero hero in UIHero.GetAllHeroData())
            {
                hero.exist = System.Array.IndexOf(heroIds, hero.heroId) >= 0;
            }
        }

        /// <summary>The defence page opened from its view, as Pvp opens it, over the heroes the player owns.</summary>
        private static PVPSelectHero Open(int[] owned, List<int> defence)
        {
            camera = Game.Tests.UI.PageScene.Begin();
            Own(owned);
            // New heroes (star 1, level 1): the team keeps the order of their equal powers.
            foreach (int id in owned)
            {
                UIHero hero = UIHero.GetHeroById(id);
                hero.Star = 1;
                hero.Level = 1;
                hero.RefreshHeroAttribute();
            }
            StaticData.defenseHeroList = defence;
            Pvp.isChangeDefenseHero = false;
            PageManager manager = new GameObject("UI Root").AddComponent<PageManager>();
            manager.OpenPage("PVPSelectHero", string.Empty);
            PVPSelectHero page = manager.CurShowPage.GetComponent<PVPSelectHero>();
            Idle(page);
            return page;
        }

        private static void Idle(PVPSelectHero page)
        {
            Assert.True(StandIn.Frames(() => page.ctrl.CouldSelectHero()));
        }

        private static void Click(PVPSelectHero page, Transform parent, int heroId)
        {
            parent.Find(heroId.ToString()).gameObject.SendMessage("OnClick");
            FrameLoop.Step(0.02f);
            Idle(page);
            FrameLoop.Step(0.02f);
        }

        private static List<string> Team(PVPSelectHero page)
        {
            return page.ctrl.mBottomHeroItems.ConvertAll(go => go.name);
        }

        [Fact]
        public void TheDefenceTeamIsChosenInThePickerAndHandedToThePvpPage()
        {
            PVPSelectHero page = Open(new[] { 1, 2, 21 }, new List<int> { 1 });
            Transform grid = page._gridView.transform;
            // Create: a card a camp hero, the one defender already picked, and its team card.
            Assert.Equal(3, page._gridView._children.Count);
            Assert.True(grid.Find("1").GetComponent<PVPSDItem>().selectMark.activeSelf);
            Assert.Equal(new[] { "1" }, Team(page));

            // Select: the new hero's card slides into the team.
            Click(page, grid, 2);
            Assert.Equal(new List<int> { 1, 2 }, page.ctrl.mTenHeroIDLst);
            Assert.Equal(2, page.mTopHeroPosition.childCount);
            Assert.True(grid.Find("2").GetComponent<PVPSDItem>().selectMark.activeSelf);

            // Unselect from the team card: the card goes, the list card shows unpicked.
            Click(page, page.mTopHeroPosition, 1);
            Assert.Equal(new List<int> { 2 }, page.ctrl.mTenHeroIDLst);
            Assert.Equal(new[] { "2" }, Team(page));
            Assert.False(grid.Find("1").GetComponent<PVPSDItem>().selectMark.activeSelf);

            // Change type: only the front row's heroes stay in the list.
            page.ShowQ();
            FrameLoop.Step(0.02f);
            Idle(page);
            Assert.True(grid.Find("1").gameObject.activeSelf);
            Assert.True(grid.Find("21").gameObject.activeSelf);
            Assert.False(grid.Find("2").gameObject.activeSelf);
            Assert.True(page.mTypeMarks[(int)SelectHeroType.SHT_Qian].activeSelf);

            page.OnOk();
            Assert.Equal(new List<int> { 2 }, StaticData.defenseHeroList);
            Assert.True(Pvp.isChangeDefenseHero);
            Own();
        }

        [Fact]
        public void TheTeamChosenFromThePvpPageIsSavedAndShownThere()
        {
            Game.Tests.UI.PageScene.Begin();
            Own(1, 2);
            // The scene's resource manager, on which the PVP page runs its coroutines.
            GameObject resources = new GameObject("ResourceManager");
            resources.tag = "ResourceManager";
            resources.AddComponent<ResourceManager>();
            using (StandIn server = new StandIn())
            {
                NetManager.Instance.InitHttp(server.Url);
                PageManager manager = new GameObject("UI Root").AddComponent<PageManager>();
                manager.OpenPage("Pvp", string.Empty);
                Pvp pvp = manager.CurShowPage.GetComponent<Pvp>();
                // 10094: the player has no defence team yet.
                Assert.True(StandIn.Frames(() => StaticData.defenseHeroList != null));
                Assert.Empty(StaticData.defenseHeroList);

                pvp.OnOpenDefenseHeroDialog();
                PVPSelectHero page = manager.CurShowPage.GetComponent<PVPSelectHero>();
                Idle(page);
                Click(page, page._gridView.transform, 2);
                page.OnOk();
                // Back on the PVP page the new team goes to the server (10092) and its icons show.
                Assert.Same(pvp.gameObject, manager.CurShowPage);
                Assert.Equal(new List<int> { 2 }, StaticData.defenseHeroList);
                Assert.True(StandIn.Frames(() => pvp.uiGrid.GetChildList().Count == 1));
            }
            Own();
        }

        [Fact]
        public void TheTeamHoldsFiveHeroesAndNoHeroTwice()
        {
            PVPSelectHero page = Open(new[] { 1, 2, 3, 21, 22, 23 }, new List<int> { 1, 2, 21, 22 });
            Transform grid = page._gridView.transform;
            Click(page, grid, 23);
            Assert.Equal(5, page.ctrl.mTenHeroIDLst.Count);

            // A sixth hero is not taken.
            grid.Find("3").gameObject.SendMessage("OnClick");
            FrameLoop.Step(0.02f);
            Assert.Equal(5, page.ctrl.mTenHeroIDLst.Count);
            Assert.False(grid.Find("3").GetComponent<PVPSDItem>().selectMark.activeSelf);

            // A hero already in the team is refused with a popup.
            Click(page, page.mTopHeroPosition, 23);
            PVPSDItem card = grid.Find("1").GetComponent<PVPSDItem>();
            card.curType = SelectHeroItemBaseType.Top_Unselect;
            card.gameObject.SendMessage("OnClick");
            Assert.Equal("This hero is already in the team", camera.GetComponentInChildren<PopupTextBox>().m_Text.GetComponent<UILabel>().text);
            Assert.Equal(4, page.ctrl.mTenHeroIDLst.Count);
            Own();
        }
    }
}
