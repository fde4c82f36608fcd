/*
 * Drives the mine page, GumuPage, through its screens against a StandIn server, checking the
 * results in StaticData and in the page's widgets. Four of the five tests open the page through
 * OpenGumu, which waits until the mine list has loaded. StaticData is static, so OpenGumu first
 * resets the money, the mine list and the search count. Popups are looked up under the camera kept
 * in a static field. Each state change is awaited with StandIn.Frames or a FrameLoop step before
 * it is asserted, because replies and animations finish over later frames.
 */
using Com.Game.Module.Widget;
using Game.Tests.Data;
using Game.Tests.Network;
using NetWork.Layer;
using UI;
using UnityEngine;
using Xunit;

namespace Game.Tests.Mining
{
    public class MiningTests
    {
        /// <summary>
        /// Set by PageScene.Begin in each test; Popup searches under it, because popup boxes are
        /// placed beneath the camera.
        /// </summary>
        private static GameObject camera;

        /// <summary>The mine page opened from its view, as Town does, against the server stand-in.</summary>
        private static GumuPage OpenGumu(StandIn server, int money)
        {
            camera = Game.Tests.UI.PageScene.Begin();
            // StaticData outlives each test, so the money, the cached mines and the search count
            // are reset. The null mine list is also what the wait below watches to see the load
            // arrive.
            StaticData.LoginUserInfo.localMoney = money;
            StaticData.mineralData = null;
            StaticData.searchedMineralCount = 0;
            // The address must be set before OpenPage, since the page asks for its mines while
            // opening.
            NetManager.Instance.InitHttp(server.Url);
            PageManager manager = new GameObject("UI Root").AddComponent<PageManager>();
            manager.OpenPage("Gumu", string.Empty);
            GumuPage page = manager.CurShowPage.GetComponent<GumuPage>();
            // Callers therefore start from a page whose mine list and label are both in place.
            Assert.True(StandIn.Frames(() => StaticData.mineralData != null && page.mineralLabel.gameObject.activeSelf));
            return page;
        }

        private static string Popup()
        {
            PopupTextBox box = camera.GetComponentInChildren<PopupTextBox>();
            // Returns null when no popup is open, which a test can tell apart from an empty
            // message.
            return box == null ? null : box.m_Text.GetComponent<UILabel>().text;
        }

        [Fact]
        public void EnteringSearchingBrowsingAndTheHistoryRunThroughTheMineStates()
        {
            using (StandIn server = new StandIn())
            {
                GumuPage page = OpenGumu(server, 1000);
                // 10130: the mine the player holds, shown first with its label and map.
                Assert.Single(StaticData.mineralData.AllMineral);
                Assert.Equal("Silver mine", page.mineralLabel.nameLabel.text);
                Assert.Equal(1000, StaticData.LoginUserInfo.PiecesMineral);
                Assert.True(page.btnSetDefend.activeSelf);
                Assert.False(page.RightArrow1.activeSelf);
                // 900 is also the smallest PiecesMineral that the refusal test below lets through
                // the pieces check.
                Assert.Equal("900", page.tipLabel.text);

                // 10132: the found mine joins the list after the radar's two seconds; the search costs its price.
                page.Search();
                // Waiting for FindClicked to clear, with the map shown, means the whole search
                // cycle has run, not just the request.
                Assert.True(StandIn.Frames(() => StaticData.mineralData.AllMineral.Count == 2 && page.miningMap.activeSelf && !page.FindClicked));
                // 1000 less the first search price of 100.
                Assert.Equal(900, StaticData.LoginUserInfo.localMoney);
                Assert.Equal(1, StaticData.searchedMineralCount);
                Assert.Equal(MineralInfo.MineralType.Search, StaticData.mineralData.AllMineral[1].Type);
                Assert.True(page.RightArrow1.activeSelf);
                // The next search costs the next price of Dict_Search_Cost and replaces the mine found.
                page.Search();
                Assert.True(StandIn.Frames(() => StaticData.searchedMineralCount == 2 && page.miningMap.activeSelf && !page.FindClicked));
                // 900 less the second price of 200.
                Assert.Equal(700, StaticData.LoginUserInfo.localMoney);
                Assert.Equal(2, StaticData.mineralData.AllMineral.Count);

                // Browsing right slides the found mine in; its holder shows.
                page.TurnRight();
                // The slide is animated, so the holder label is awaited rather than checked at
                // once.
                Assert.True(StandIn.Frames(() => page.playerLabel.gameObject.activeSelf));
                Assert.Equal("Rival One Lv.18", page.playerLabel.ownerLabel.text);
                // currMineralInfo is static on GumuPage and follows the mine on screen; one step
                // right makes it the found mine at index 1.
                Assert.Same(StaticData.mineralData.AllMineral[1], GumuPage.currMineralInfo);

                // 10144: the defence history panel until it is closed.
                page.ShowBattleHistory();
                Assert.True(StandIn.Frames(() => page.GetComponentInChildren<DefendHistory>() != null));
                DefendHistory history = page.GetComponentInChildren<DefendHistory>();
                Assert.Contains("Rival Three -40", history.listLabel.text);
                // Close removes the panel over later frames, hence the wait for it to disappear.
                history.Close();
                Assert.True(StandIn.Frames(() => page.GetComponentInChildren<DefendHistory>() == null));

                page.Close();
                // One more frame lets the page finish closing before PageManager is checked.
                FrameLoop.Step(0.02f);
                Assert.Null(PageManager.GetInstance().CurShowPage);
            }
        }

        [Fact]
        public void ASearchIsRefusedWhenTheVipMinesAreHeldOrThePiecesFallShort()
        {
            using (StandIn server = new StandIn())
            {
                GumuPage page = OpenGumu(server, 1000);
                // VIP 0 may hold two mines; the player holds one, so only the pieces stand in the way.
                StaticData.LoginUserInfo.PiecesMineral = 899;
                // The refusal happens at once: the popup is readable with no frame stepped, and
                // FindClicked never turns on.
                page.Search();
                Assert.Equal("Not enough mineral pieces", Popup());
                Assert.False(page.FindClicked);

                StaticData.LoginUserInfo.PiecesMineral = 900;
                // Adding the held mine again makes two held mines, the VIP 0 limit given by
                // GetMineralMaxCountByVip(0). The next refusal is therefore about the mine count,
                // with the pieces now sufficient.
                StaticData.mineralData.AllMineral.Add(StaticData.mineralData.AllMineral[0]);
                page.Search();
                FrameLoop.Step(0.02f);
                Assert.Equal("No more defending heroes can be placed", Popup());
                Assert.False(page.FindClicked);
            }
        }

        [Fact]
        public void TheDefendersAreSetInTheirPickerAndTheMinesReloaded()
        {
            using (StandIn server = new StandIn())
            {
                GumuPage page = OpenGumu(server, 1000);
                // Gives the player heroes 1 and 2 for the picker to offer; the call with no ids at
                // the end of the test passes an empty set.
                Picker.PvpDefencePickerTests.Own(1, 2);
                // Sending OnClick runs the button's click handler, as a tap would.
                page.btnSetDefend.SendMessage("OnClick");
                PageManager manager = PageManager.GetInstance();
                Assert.True(StandIn.Frames(() => manager.CurShowPage.GetComponent<MineralSelectDefends>() != null));
                MineralSelectDefends picker = manager.CurShowPage.GetComponent<MineralSelectDefends>();
                // CouldSelectHero turning true is taken as the sign that the picker has loaded its
                // starting team.
                Assert.True(StandIn.Frames(() => picker.ctrl.CouldSelectHero()));
                // The mine's defender is the team the picker begins with.
                Assert.Equal(new System.Collections.Generic.List<int> { 1 }, picker.ctrl.mTenHeroIDLst);
                // The grid cell named 2 is hero 2; clicking it adds that hero, making a team of
                // two.
                picker._gridView.transform.Find("2").gameObject.SendMessage("OnClick");
                Assert.True(StandIn.Frames(() => picker.ctrl.mTenHeroIDLst.Count == 2 && picker.ctrl.CouldSelectHero()));

                // Kept so the check below can prove the list was reloaded as new objects rather
                // than edited in place.
                MineralInfo before = StaticData.mineralData.AllMineral[0];
                picker.OnOk();
                // 10136 answered, the mines come again (10130) and the screen shows the reloaded mine.
                Assert.True(StandIn.Frames(() => StaticData.mineralData.AllMineral.Count == 1 && StaticData.mineralData.AllMineral[0] != before
                    && GumuPage.currMineralInfo == StaticData.mineralData.AllMineral[0]));
                // After saving, control returns to the same mine page object.
                Assert.Same(page.gameObject, manager.CurShowPage);
                Picker.PvpDefencePickerTests.Own();
            }
        }

        [Fact]
        public void LeavingAHeldMineDropsItFromTheList()
        {
            using (StandIn server = new StandIn())
            {
                GumuPage page = OpenGumu(server, 1000);
                MineralMap map = page.miningMap.GetComponentInChildren<MineralMap>();
                // OnLeave only opens the warning box; the mine is not left until box.Leave is
                // called below.
                map.defendMine.OnLeave();
                LeaveWarningBox box = page.GetComponentInChildren<LeaveWarningBox>();
                Assert.Equal("UI_yinbi_little", box.icon.spriteName);
                Assert.Equal("120", box.labelPick.text);
                box.Leave();
                // The list empties once the server answers, and the box closes itself.
                Assert.True(StandIn.Frames(() => StaticData.mineralData.AllMineral.Count == 0 && page.GetComponentInChildren<LeaveWarningBox>() == null));
                // After one more frame, the map, the current mine and the label are all cleared,
                // because no mine is left to show.
                FrameLoop.Step(0.02f);
                Assert.Null(page.miningMap.GetComponentInChildren<MineralMap>());
                Assert.Null(GumuPage.currMineralInfo);
                Assert.False(page.mineralLabel.gameObject.activeSelf);
            }
        }

        [Fact]
        public void AnAttackFightsTheMinesDefendersAndAWonMineGoesToItsDefenceSetup()
        {
            using (StandIn server = new StandIn())
            {
                // This test opens the page through the managers that BattleTests.Managers builds,
                // so the page and the fight share them. A ResourceManager is added under its tag.
                camera = Game.Tests.UI.PageScene.Begin();
                StaticData.mineralData = null;
                ManagerController mc = Battles.BattleTests.Managers();
                new GameObject("ResourceManager") { tag = "ResourceManager" }.AddComponent<ResourceManager>();
                NetManager.Instance.InitHttp(server.Url);
                mc.PM.OpenPage("Gumu", string.Empty);
                GumuPage page = mc.PM.CurShowPage.GetComponent<GumuPage>();
                Assert.True(StandIn.Frames(() => StaticData.mineralData != null && page.mineralLabel.gameObject.activeSelf));
                // Fewer than six heroes: only the popup.
                Picker.PvpDefencePickerTests.Own(1, 2);
                // With only two heroes, the click raises the popup and the page stays current.
                page.FightButton.SendMessage("OnClick");
                FrameLoop.Step(0.02f);
                Assert.Equal("You need at least six heroes to attack a mine", Popup());
                Assert.Same(page.gameObject, mc.PM.CurShowPage);

                Picker.PvpDefencePickerTests.Own(1, 2, 3, 21, 22, 23);
                // Camp seeds the attack picker's starting team, as the assert on mTenHeroIDLst
                // below confirms.
                StaticData.Camp = new System.Collections.Generic.List<int> { 2, 3 };
                page.FightButton.SendMessage("OnClick");
                MineralSelectAttackPage picker = null;
                // Assigning picker inside the lambda keeps the component that the wait found.
                Assert.True(StandIn.Frames(() => (picker = mc.PM.CurShowPage.GetComponent<MineralSelectAttackPage>()) != null && picker.ctrl.CouldSelectHero()));
                Assert.Equal(new System.Collections.Generic.List<int> { 2, 3 }, picker.ctrl.mTenHeroIDLst);
                picker.transform.Find("Ok").gameObject.SendMessage("OnClick");

                // The team against the mine's defender (hero 1), in the two-team fight, to its end.
                Battle.BattleManager bm = mc.BM;
                // The fight begins once the battle manager is enabled.
                Assert.True(StandIn.Frames(() => bm.enabled));
                // Advances the fight by fixed FRAME33 steps until its state is END, with 10000
                // steps as the upper bound so the loop cannot run forever.
                for (int i = 0; i < 10000 && bm.battleState != Battle.BattleStateType.END; i++)
                {
                    bm.OrderedUpdate(Battle.BattleTools.FRAME33);
                }
                Assert.Equal(new[] { 2, 3 }, bm.m_team.ConvertAll(c => c.m_char.id));
                Assert.Equal(new[] { 1 }, bm.rivals.ConvertAll(c => c.m_char.id));
                // The result is read before Exit and decides which screen the check below waits
                // for, so either outcome passes.
                bool won = bm.IsBattleWin;
                bm.tip.battleResultLayer.Exit();

                // Back on the mine screen: a won mine opens its defence setup, a lost one waits again.
                Assert.True(StandIn.Frames(() => won ? mc.PM.CurShowPage.GetComponent<MineralSelectDefends>() != null
                    : mc.PM.CurShowPage == page.gameObject && page.FightButton.activeSelf));
                Picker.PvpDefencePickerTests.Own();
            }
        }
    }
}
