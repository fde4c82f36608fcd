/*
 * Runs battles against the shipped database. xUnit creates a new instance for each test, so the
 * constructor runs before every one: it puts the database in place, resets the frame loop, builds
 * a ManagerController with its managers, opens a page to leave from, and sets heroes 1 and 2 to
 * level 3. StartCopy puts the camp, the copy and the seed into StaticData and calls UIToBattle.
 * RunToEnd steps the BattleManager in fixed 33 ms frames until the battle ends. The tests check
 * results, rewards, the damage and buffer formulas, the HUD's controls, and the way back to the
 * page the player left.
 */
using System.Collections.Generic;
using System.Linq;
using Battle;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Login;
using Game.Tests.Data;
using UI;
using UnityEngine;
using Xunit;

namespace Game.Tests.Battles
{
    public class BattleTests
    {
        private readonly ManagerController mc;
        private readonly BattleManager bm;

        public BattleTests()
        {
            // The battle reads copies, heroes and drops from this database, so it has to be in
            // place before anything else.
            ShippedDatabase.PutInPlace();
            // The frame loop is static, so any delayed events left over from an earlier test are
            // cleared here.
            FrameLoop.Reset();
            mc = Managers();
            bm = mc.BM;
            // The page the player leaves for the battle (the town's stand-in: its view is not shipped).
            mc.PM.OpenPage("CraftedItems", string.Empty);
            // Both heroes of the camp start every test at level 3.
            foreach (int id in new[] { 1, 2 })
            {
                UIHero.GetHeroById(id).Level = 3;
            }
        }

        /// <summary>The object of the scene tagged ManagerController, with its managers.</summary>
        public static ManagerController Managers()
        {
            // The tag is set on the object itself, as the scene's other code expects of its
            // ManagerController.
            GameObject go = new GameObject("ManagerController");
            go.tag = "ManagerController";
            ManagerController mc = go.AddComponent<ManagerController>();
            mc.RM = go.AddComponent<ResourceManager>();
            mc.PM = go.AddComponent<PageManager>();
            mc.AM = go.AddComponent<AudioManager>();
            mc.SA = go.AddComponent<ScreenAdjust>();
            mc.BM = go.AddComponent<BattleManager>();
            mc.Login = new GameObject("Login");
            mc.AudioListener = new GameObject("AudioListener");
            return mc;
        }

        /// <summary>Runs the started battle in fixed steps to its end, going on to each next wave as the player does.</summary>
        private void RunToEnd()
        {
            // The 10000-step cap ends the loop even if a battle never ends; the state asserts then
            // fail. A disabled manager also stops it, since the battle has already handed back to
            // the UI.
            for (int i = 0; i < 10000 && bm.battleState != BattleStateType.END && bm.enabled; i++)
            {
                if (bm.battleState == BattleStateType.WAIT_FORWARD)
                {
                    // Between waves the battle waits for the forward button, so the loop presses
                    // it as a player would.
                    bm.tip.forwordBtn.SendMessage("OnClick");
                }
                // A fixed step means one seed always plays the same way, which the first test
                // relies on when it fights the copy twice.
                bm.OrderedUpdate(BattleTools.FRAME33);
            }
        }

        private void StartCopy(int copyId, int seed)
        {
            StaticData.Camp = new List<int> { 1, 2 };
            // The copy is started as a normal level copy.
            StaticData.CURRENT_COPY = new CurrentCopy { copyId = copyId, copyType = CopyType.LEVEL };
            // The seed is what makes two runs of one copy alike.
            StaticData.battleRandomSeed = seed;
            mc.UIToBattle();
        }

        [Fact]
        public void ChapterCopyRunsToAResultFromBothTeamsAndTheSameSeedFightsItAgain()
        {
            StartCopy(101, 7);
            RunToEnd();

            Assert.Equal(BattleStateType.END, bm.battleState);
            Assert.True(bm.IsBattleWin);
            Assert.False(bm.IsBattling);
            // Two rounds means the copy's waves ran through to the last.
            Assert.Equal(2, bm.Round);
            Assert.All(bm.rivals, r => Assert.True(r.m_bDead));
            Assert.True(StaticData.CURRENT_COPY.isSucceed);
            Assert.InRange(StaticData.CURRENT_COPY.levelResult, 1, 3);
            // the copy's 120 and what its three goblins dropped (10, 10, 30), counted on the HUD as they fell
            Assert.Equal(170, StaticData.CURRENT_COPY.silverCoin);
            // The HUD counts only what fell, 10 + 10 + 30 = 50; the 170 total also adds the copy's
            // own 120.
            Assert.Equal("50", bm.tip.moneyDropLabel.text);
            Assert.Equal(60, StaticData.CURRENT_COPY.expValue);
            // Time and damage from the first run are kept to compare with a second run on the same
            // seed.
            float time = bm.battleTime;
            List<float> dealt = new List<float>(StaticData.GET_HARM_VALUE);
            List<float> taken = new List<float>(StaticData.LOSE_HARM_VALUE);
            Assert.True(dealt[0] > 0 && dealt[1] > 0);
            BattleSuccessPage page = bm.tip.battleResultLayer.SuccessPage;
            Assert.True(page.gameObject.activeInHierarchy);
            // The number of lit stars equals the stars the copy scored.
            Assert.Equal(StaticData.CURRENT_COPY.levelResult, page.StarSprites.Count(s => s.spriteName == "UI_battle_star_liang"));
            Assert.Equal("+170", page.MoneyValue.text);
            Assert.Equal(1, StaticData.EQUIPMENT_AWARD.dic[12001]);
            Assert.Equal(StaticData.EQUIPMENT_AWARD.dic.Count, page.Container.childCount);

            // Going back to the UI empties the team, so the second start builds it again from
            // scratch.
            mc.BattleToUI(false);
            Assert.Empty(bm.m_team);
            StartCopy(101, 7);
            RunToEnd();

            // The same seed and fixed frames give the same time and the same damage on both sides.
            Assert.Equal(time, bm.battleTime);
            Assert.Equal(dealt, StaticData.GET_HARM_VALUE);
            Assert.Equal(taken, StaticData.LOSE_HARM_VALUE);
        }

        [Fact]
        public void ASkillsDamageComesFromTheAttackersAndTheTargetsFigures()
        {
            StartCopy(101, 1);
            BattleCharactor ares = bm.m_team[0];
            BattleCharactor goblin = bm.rivals[0];
            // Zero crit and dodge leave one plain hit, so the damage is exact.
            ares.m_char.critRate = 0;
            goblin.m_char.dodge = 0;
            BattleSkill slash = ares.skills[1];

            ares.m_char.attack = 43;
            slash.Effect(slash.member[0], new List<BattleCharactor> { goblin });

            // (20 + 5 a level, at level 1) + attack 43 * 0.5, cut by defence 5: * 100 / 105
            Assert.Equal(100 - 46.5f * 100 / 105, goblin.currentHp, 3);
            // Being hit gives the target the fixed anger of a hit.
            Assert.Equal(BattleCharactor.ANGER_HIT, goblin.m_curUtValue);

            goblin.m_char.physicalDefense = 95;
            ares.m_char.attack = 63;
            slash.Effect(slash.member[0], new List<BattleCharactor> { goblin });
            // With defence 95 and attack 63: 25 + 63 * 0.5 = 56.5, then 56.5 * 100 / 195 is about
            // 28.97. Added to the first hit's 44.29, the goblin is left with about 26.74 HP out of
            // 100.
            Assert.Equal(100 - 46.5f * 100 / 105 - 56.5f * 100 / 195, goblin.currentHp, 3);
        }

        [Fact]
        public void AWonCopysRewardsReachThePlayer()
        {
            // The start registers what a battle's end sends (LoginAsycInit).
            GameObject preload = new GameObject("PreLoadManager");
            preload.tag = "PreLoadManager";
            preload.AddComponent<PreLoadManager>();
            StaticData.VersionInfoSC = new SCBeginGame();
            LoginAsycInit.UseBeginData(StaticData.VersionInfoSC);
            // Money, swords and experience are read before the battle so the gains can be checked.
            int money = StaticData.LoginUserInfo.localMoney;
            int swords = StaticData.Goods[12001].count;
            int exp = UIHero.GetHeroById(1).Exp;
            StartCopy(101, 7);
            RunToEnd();

            // The reward adds the same 170 silver that the first test reads from the copy.
            Assert.Equal(money + 170, StaticData.LoginUserInfo.localMoney);
            Assert.Equal(swords + 1, StaticData.Goods[12001].count);
            // the copy's 60 shared by the two heroes standing
            Assert.Equal(exp + 30, UIHero.GetHeroById(1).Exp);
        }

        [Fact]
        public void ABufferLowersAFigureAndWearsOff()
        {
            StartCopy(101, 1);
            BattleCharactor lyra = bm.m_team[1];
            BattleCharactor goblin = bm.rivals[0];
            // A buffer of Lyra's first skill, used as the template for the one loaded on the
            // goblin.
            BattleBuffer template = lyra.skills[0].member[0].buffers[0];

            template.Clone().LoadBuffer(lyra, goblin);

            // armour -10 - 2 a level (1): the goblin's 5 becomes -7, for 3 + 0.5 s
            Assert.Equal(-7, goblin.m_char.physicalDefense);
            Assert.Single(goblin.buffList);
            // At 3.4 s the buffer is still within its 3.5 s, so the armour stays at -7.
            EventDelayManger.GetInstance().OrderedUpdate(3.4f);
            Assert.Equal(-7, goblin.m_char.physicalDefense);
            // 3.4 + 0.2 = 3.6 s passes 3.5 s: the buffer wears off, the armour goes back to 5 and
            // the list empties.
            EventDelayManger.GetInstance().OrderedUpdate(0.2f);
            Assert.Equal(5, goblin.m_char.physicalDefense);
            Assert.Empty(goblin.buffList);
        }

        [Fact]
        public void TheGuardBattlesEndHandsOverToTheUI()
        {
            // Starting from login runs the guard battle, not a copy.
            mc.LoginToBattle();
            Assert.Equal(CopyType.GUARD, bm.Type);
            Assert.Equal(SceneType.BATTLE, StaticData.curScene);
            // The demo pauses for its story and for each hero's first ultimate: the player reads on and
            // touches the portrait it points at.
            int lines = 0, prompts = 0;
            // The loop runs until the battle hands back to the UI and disables the manager, with
            // the same 10000-step cap as RunToEnd.
            for (int i = 0; i < 10000 && bm.enabled; i++)
            {
                if (bm.tip.charDialog.gameObject.activeSelf)
                {
                    lines++;
                    bm.tip.charDialog.gameObject.SendMessage("OnClick");
                }
                else if (bm.tip.guardTip.gameObject.activeSelf)
                {
                    prompts++;
                    // The prompt points at a portrait; the one whose position matches the tip's
                    // target is the one tapped.
                    bm.tip.m_portraitPanel.portraits.Find(p => p.transform.position == bm.tip.guardTip.target.position).gameObject.SendMessage("OnClick");
                }
                bm.OrderedUpdate(BattleTools.FRAME33);
                // A zero-length step lets the frame loop run its delayed calls without moving time
                // on.
                FrameLoop.Step(0f);
            }
            // the intro, a hero's prompt and the closing story, when four of the five have fallen
            Assert.Equal(4, lines);
            Assert.Equal(1, prompts);

            Assert.True(StaticData.isGuardFinished);
            Assert.Equal(SceneType.UI, StaticData.curScene);
            Assert.False(bm.enabled);
            Assert.True(mc.PM.CurShowPage.activeSelf);
            Assert.Empty(bm.m_team);
        }

        [Fact]
        public void ThePreBattlePageFightsItsCopyWithTheTeamAndTheBattleComesBackToIt()
        {
            StaticData.Camp = new List<int> { 1, 2 };
            // The pre-battle page is opened for copy 101 as a trial.
            mc.PM.OpenPage("BattleBefore", BattleBeforeCtrl.CreteOptions(BattleBeforeCtrl.BBCCopyType.trial, 0, 101, true));
            GameObject page = mc.PM.CurShowPage;
            Assert.Equal("Vale Gate", page.transform.Find("Copy").GetComponent<UILabel>().text);
            Assert.Equal(2, page.transform.Find("Team").childCount);

            // Fight starts the battle straight away, and the pre-battle page is hidden.
            page.transform.Find("Fight").gameObject.SendMessage("OnClick");
            Assert.Equal(CopyType.TRIAL, bm.Type);
            Assert.Equal(2, bm.rivals.Count);
            Assert.False(page.activeSelf);
            RunToEnd();
            // The result page's Exit is the player's way back.
            bm.tip.battleResultLayer.SuccessPage.transform.Find("BackLayer/Exit").gameObject.SendMessage("OnClick");

            Assert.False(bm.enabled);
            // The battle comes back to the same page object it left, not a new one.
            Assert.Same(page, mc.PM.CurShowPage);
            Assert.True(page.activeSelf);
        }

        [Fact]
        public void PauseHoldsTheFightAutoLetsTheHeroesCastAndQuittingLosesIt()
        {
            StartCopy(101, 3);
            GameObject hud = bm.tip.gameObject;
            // A hundred frames put the fight under way before it is paused.
            for (int i = 0; i < 100; i++) bm.OrderedUpdate(BattleTools.FRAME33);
            hud.transform.Find("SettingBtn").gameObject.SendMessage("OnClick");
            Assert.Equal(BattleStateType.PAUSE, bm.battleState);
            float time = bm.battleTime;
            // A whole second of update while paused leaves the battle time unchanged.
            bm.OrderedUpdate(1f);
            Assert.Equal(time, bm.battleTime);
            hud.transform.Find("Setting/Continue").gameObject.SendMessage("OnClick");
            Assert.Equal(BattleStateType.BATTLING, bm.battleState);
            // The HUD's timer goes on from where it stood.
            Assert.Equal("01:26", bm.tip.timerNumShown.showTime.text);
            Assert.Equal(3, bm.tip.timerNumShown.GetTime());

            // Below AUTO_NEED_LEVEL the Auto button does nothing; at that level it turns auto on
            // for the whole team.
            StaticData.LoginUserInfo.localLevel = 1;
            hud.transform.Find("Auto").gameObject.SendMessage("OnClick");
            Assert.False(StaticData.isAuto);
            StaticData.LoginUserInfo.localLevel = StaticData.AUTO_NEED_LEVEL;
            hud.transform.Find("Auto").gameObject.SendMessage("OnClick");
            Assert.True(StaticData.isAuto);
            Assert.All(bm.m_team, c => Assert.True(c.isAuto));
            // Full anger lets the auto hero cast; the loop waits at most 300 frames for a skill to
            // be chosen.
            bm.m_team[0].SetAnger(BattleCharactor.UT_MAX);
            for (int i = 0; i < 300 && bm.m_team[0].currentSkill == null; i++)
            {
                bm.OrderedUpdate(BattleTools.FRAME33);
            }
            // With full anger the skill chosen is the hero's first one.
            Assert.Same(bm.m_team[0].skills[0], bm.m_team[0].currentSkill);

            hud.transform.Find("SettingBtn").gameObject.SendMessage("OnClick");
            // Quitting counts as a loss and hands back to the UI with the team emptied.
            hud.transform.Find("Setting/Quit").gameObject.SendMessage("OnClick");
            Assert.False(bm.IsBattleWin);
            Assert.False(bm.enabled);
            Assert.Empty(bm.m_team);
            Assert.Equal(SceneType.UI, StaticData.curScene);
        }

        [Fact]
        public void AChapterCopyFromTheMapIsFoughtAndItsRecordOpensTheNextCopy()
        {
            // The chapter lists and the player's copies are cleared, so only the chapters built
            // below fill them and no copy has been cleared yet.
            StaticData.allChapters.Clear();
            StaticData.normalChapters.Clear();
            StaticData.eliteChapters.Clear();
            StaticData.endlessChapters.Clear();
            StaticData.trialChapters.Clear();
            StaticData.playerCopys.Clear();
            StaticData.LoginUserInfo = new UserData();
            StaticData.LoginUserInfo.localLevel = 5;
            // The chapters as the start reads them.
            foreach (Com.Cyvenex.H1.DbModel.DictBigCopy copy in Com.Cyvenex.H1.Blo.DictBigCopyBlo.GetAllBigCopys())
            {
                // Only the construction matters here; the object itself is not kept.
                new ChapterData(copy);
            }
            StaticData.Camp = new List<int> { 1, 2 };
            mc.PM.OpenPage("SelectMap2", SelectMap.GetOptionDefault());
            GameObject map = mc.PM.CurShowPage;
            Transform copies = map.transform.Find("Chapters/Chapter0/Copies");
            Assert.Equal("Green Vale", map.transform.Find("Chapters/Chapter0/Name").GetComponent<UILabel>().text);
            Assert.Equal("Vale Road", copies.Find("102/Name").GetComponent<UILabel>().text);
            // The second copy waits for the first.
            copies.Find("102").gameObject.SendMessage("OnClick");
            // Copy 102 cannot be entered before 101 is won, so the map stays the page shown.
            Assert.Same(map, mc.PM.CurShowPage);

            copies.Find("101").gameObject.SendMessage("OnClick");
            GameObject before = mc.PM.CurShowPage;
            Assert.Equal("Vale Gate", before.GetComponent<BattleBeforeCtrl>().copyName.text);
            before.transform.Find("Fight").gameObject.SendMessage("OnClick");
            Assert.Equal(CopyType.LEVEL, bm.Type);
            RunToEnd();
            Assert.True(bm.IsBattleWin);
            bm.tip.battleResultLayer.SuccessPage.transform.Find("BackLayer/Exit").gameObject.SendMessage("OnClick");
            Assert.Equal(SceneType.UI, StaticData.curScene);
            Assert.Same(before, mc.PM.CurShowPage);

            // The copy's stars are written both to the player's record and to the copy data.
            Assert.Equal(StaticData.CURRENT_COPY.levelResult, StaticData.playerCopys[101].Star);
            Assert.Equal(StaticData.CURRENT_COPY.levelResult, StaticData.CopyDatas[101].star);
            Assert.Equal(SubCopyType.NORMAL_COPY_NEW, StaticData.normalChapters[1].passType);
            // The pre-battle page is closed so that the map is shown again before 102 is tapped.
            before.GetComponent<BattleBeforeCtrl>().Close();
            copies.Find("102").gameObject.SendMessage("OnClick");
            // With 101 won, copy 102 now opens its pre-battle page.
            Assert.Equal("Vale Road", mc.PM.CurShowPage.GetComponent<BattleBeforeCtrl>().copyName.text);
        }
    }
}
