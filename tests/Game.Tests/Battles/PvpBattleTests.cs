using System;
using System.Collections.Generic;
using System.IO;
using Battle;
using Com.Cyvenex.H1.Communication;
using Game.Tests.Network;
using Game.Tests.Picker;
using UI;
using UnityEngine;
using Xunit;

namespace Game.Tests.Battles
{
    public class PvpBattleTests
    {
        private readonly ManagerController mc;
        private readonly BattleManager bm;

        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs before every test.
        /// RefreshHeroAttribute follows the level and star changes so the heroes' stats reflect
        /// them before any fight.
        /// </summary>
        public PvpBattleTests()
        {
            Game.Tests.UI.PageScene.Begin();
            mc = BattleTests.Managers();
            bm = mc.BM;
            // The Pvp page looks up a resource manager by this tag to run its coroutines, so the
            // page cannot load without it.
            GameObject resources = new GameObject("ResourceManager");
            resources.tag = "ResourceManager";
            resources.AddComponent<ResourceManager>();
            PvpDefencePickerTests.Own(1, 2, 3);
            foreach (int id in new[] { 1, 2, 3 })
            {
                UIHero.GetHeroById(id).Level = 2;
                UIHero.GetHeroById(id).Star = 1;
                UIHero.GetHeroById(id).RefreshHeroAttribute();
            }
            // The picker starts from this team, which is why the first test expects heroes 1 and 2
            // before it picks a third.
            StaticData.Camp = new List<int> { 1, 2 };
        }

        /// <summary>
        /// InitHttp must come before OpenPage, or the page's first requests go to the previous
        /// server. A rival PlayerId other than 0 shows that the rivals' reply has been handled.
        /// </summary>
        private Pvp OpenPvp(string url)
        {
            NetManager.Instance.InitHttp(url);
            mc.PM.OpenPage("Pvp", string.Empty);
            Pvp pvp = mc.PM.CurShowPage.GetComponent<Pvp>();
            Assert.True(StandIn.Frames(() => pvp.GetComponentInChildren<PvpRival>().PlayerId != 0));
            return pvp;
        }

        /// <summary>Waits for the battle the reply starts, and runs it in fixed steps to its end.</summary>
        private void RunToEnd()
        {
            // The battle starts only after the server replies, so the test waits for bm.enabled
            // before stepping. The loop is capped at 10000 steps so a fight that never ends fails
            // the next assertion instead of hanging.
            Assert.True(StandIn.Frames(() => bm.enabled));
            for (int i = 0; i < 10000 && bm.battleState != BattleStateType.END; i++)
            {
                bm.OrderedUpdate(BattleTools.FRAME33);
            }
            Assert.Equal(BattleStateType.END, bm.battleState);
        }

        /// <summary>
        /// Gives hero ids in the side's own order, so the assertions check order as well as
        /// membership.
        /// </summary>
        private static List<int> Heroes(List<BattleCharactor> side)
        {
            return side.ConvertAll(c => c.m_char.id);
        }

        [Fact]
        public void APvpFightTakesThePickedTeamAgainstTheRivalsReportsItsResultAndGoesBack()
        {
            using (Recorder server = new Recorder())
            {
                Pvp pvp = OpenPvp(server.Url);
                PvpRival rival = pvp.GetComponentInChildren<PvpRival>();
                // Opens the hero picker, with the rival's id kept for the battle request.
                pvp.OnClickFight(rival.gameObject);

                // The picker begins with the last team; a third hero joins it.
                SelectHeroNormalPage page = mc.PM.CurShowPage.GetComponent<SelectHeroNormalPage>();
                Assert.True(StandIn.Frames(() => page.ctrl.CouldSelectHero()));
                Assert.Equal(new List<int> { 1, 2 }, page.ctrl.mTenHeroIDLst);
                // Picker cards are named by hero id, and SendMessage("OnClick") stands in for an
                // NGUI click.
                page._gridView.transform.Find("3").gameObject.SendMessage("OnClick");
                Assert.True(StandIn.Frames(() => page.ctrl.CouldSelectHero() && page.ctrl.mTenHeroIDLst.Count == 3));
                page.OnOk();

                RunToEnd();
                // The battle request names the rival by player id, unlike a replay, which names
                // the record (PARId).
                Assert.Equal(rival.PlayerId, server.Last<CSArenaBattle>().PId);
                Assert.Equal(new List<int> { 1, 2, 3 }, StaticData.Camp);
                Assert.Equal(new List<int> { 1, 2, 3 }, Heroes(bm.m_team));
                Assert.Equal(new List<int> { 1, 3 }, Heroes(bm.rivals));
                Assert.Equal(CopyType.PVP, bm.Type);
                // The result page's experience bars fill towards each hero's next level.
                Assert.All(StaticData.ArenaCharactorData, c => Assert.True(c.needExp > 0));
                Assert.True(StandIn.Frames(() => server.Last<CSArenaResult>() != null));
                // The result report carries the seed and 1 for a win or 0 for a loss, which
                // matches bm.IsBattleWin.
                Assert.Equal(7, server.Last<CSArenaResult>().seed);
                Assert.Equal(bm.IsBattleWin ? 1 : 0, server.Last<CSArenaResult>().result);

                // Exit must close the result layer and bring back the same Pvp page object, still
                // active.
                bm.tip.battleResultLayer.Exit();
                Assert.Same(pvp.gameObject, mc.PM.CurShowPage);
                Assert.True(pvp.gameObject.activeSelf);
            }
            // Runs outside the using block, so the owned heroes are cleared even after the server
            // is disposed.
            PvpDefencePickerTests.Own();
        }

        [Fact]
        public void ARecordAndAChatShareReplayTheSameFightAndReportNothing()
        {
            using (Recorder server = new Recorder())
            {
                Pvp pvp = OpenPvp(server.Url);
                // The records' first row (op 10100) replays its fight.
                pvp.OnOpenRecord();
                PvpRecordItem row = null;
                // row is assigned inside the lambda, so the matching record item is still
                // available after Frames returns.
                Assert.True(StandIn.Frames(() => (row = System.Array.Find(pvp.pvpRecord.GetComponentsInChildren<PvpRecordItem>(), r => r.RecordId == 1)) != null));
                row.OnReplayClick();
                RunToEnd();
                Assert.Equal(1, server.Last<CSArenaBattle>().PARId);
                Assert.Equal(new List<int> { 2, 3 }, Heroes(bm.m_team));
                Assert.Equal(new List<int> { 1, 3 }, Heroes(bm.rivals));
                // The outcome and time are kept so the chat replay below can be checked against
                // them: the same record must give the same fight.
                bool won = bm.IsBattleWin;
                float time = bm.battleTime;
                bm.tip.battleResultLayer.Exit();

                Pvp.ChatReplay(1, PvpReplay.ViewType.ACTIVE_VIEW);
                RunToEnd();
                Assert.Equal(won, bm.IsBattleWin);
                Assert.Equal(time, bm.battleTime);
                bm.tip.battleResultLayer.Exit();
                // Null means neither replay sent a result report; only a real fight reports one.
                Assert.Null(server.Last<CSArenaResult>());
                Assert.Same(pvp.gameObject, mc.PM.CurShowPage);
            }
            PvpDefencePickerTests.Own();
        }

        [Fact]
        public void AtNoBattlesLeftTheRivalsCannotBeFoughtAndAVipPlayerBuysOneMoreAtTheServersPrice()
        {
            // The price (op 10269) fails at first: a reply that does not decode, the stand-in answers an ErrorMessage.
            string data = Game.Tests.Arena.ArenaTests.Data("10094", "{\"totalAttackNum\": 5, \"haveAttackNum\": 5, \"playerInfos\": [{\"PId\": 10002}]}", "10269", "{");
            using (StandIn server = new StandIn(data))
            {
                // VIP 1 of 3, with 100 gold (rubies) to pay for the fight. OnVIPLevelChange
                // applies the new level.
                StaticData.LoginUserInfo.vipLevel = 1;
                StaticData.LoginUserInfo.vipLevelLimit = 3;
                StaticData.LoginUserInfo.localGold = 100;
                UserData.OnVIPLevelChange(null);
                NetManager.Instance.InitHttp(server.Url);
                mc.PM.OpenPage("Pvp", string.Empty);
                Pvp pvp = mc.PM.CurShowPage.GetComponent<Pvp>();
                // With haveAttackNum equal to totalAttackNum (5 of 5), no fights are left: the
                // defence panel shows and the first rival is hidden.
                Assert.True(StandIn.Frames(() => pvp.DefenseObj.activeSelf && !pvp.RivalObjects[0].activeSelf));

                // The frame loop logs a handler's exception to the error output.
                TextWriter log = Console.Error;
                StringWriter errors = new StringWriter();
                Console.SetError(errors);
                try
                {
                    pvp.OnVipBuyCount();
                    Assert.True(StandIn.Frames(() => GameObject.Find("Camera/MessageBox") != null));
                }
                finally
                {
                    Console.SetError(log);
                }
                // nothing opens, nothing is thrown
                Assert.False(pvp.pvpBuyCount.gameObject.activeSelf);
                // An empty log means the bad reply ended in the message box and no handler threw.
                Assert.Equal("", errors.ToString());

                // At the server's multiplier of ten the one fight costs ten rubies.
                File.WriteAllText(Path.Combine(data, "10269.json"), "{\"discount\": 10}");
                pvp.OnVipBuyCount();
                Assert.True(StandIn.Frames(() => pvp.pvpBuyCount.gameObject.activeSelf));
                Assert.Equal("x10", pvp.pvpBuyCount.rubyText.text);
                pvp.pvpBuyCount.OnBuyCount();
                Assert.True(StandIn.Frames(() => StaticData.LoginUserInfo.VipArenaBuyTime == 1));
                // 100 gold minus the 10 shown as "x10" leaves 90.
                Assert.Equal(90, StaticData.LoginUserInfo.localGold);
            }
            PvpDefencePickerTests.Own();
        }
    }
}
