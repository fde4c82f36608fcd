/*
 * Drives the tournament page end to end against a StandIn server. Each test builds a folder of
 * JSON replies with Data (Phase and WithFights write the tournament's phase and fight lists),
 * starts the server on it, opens the page through Open, then runs frames until the page's state
 * machine reaches the expected state and checks the page's widgets. Open sets shared statics
 * (player, server URL, scene), builds the ManagerController object the page needs, and stores the
 * UI camera in a static field that MsgBox and the popup checks read, so those work only after
 * Open. Tests that change the owned heroes restore them in a finally block.
 */
using System;
using System.IO;
using Arena;
using Com.Game.Module.Widget;
using Game.Tests.Network;
using UI;
using UnityEngine;
using Xunit;

namespace Game.Tests.Arena
{
    public class ArenaTests
    {
        /// <summary>
        /// Set by each Open to the camera object that PageScene.Begin returns, so it always refers
        /// to the last page opened; message box and popup lookups search under it.
        /// </summary>
        private static GameObject camera;

        /// <summary>The stand-in's shipped data with some replies replaced, for a phase of the tournament.</summary>
        internal static string Data(params string[] opAndJson)
        {
            // The "N" format gives a 32-digit Guid with no dashes, so every call gets its own
            // folder and no two calls share reply files.
            string dir = Path.Combine(Path.GetTempPath(), "h1-arena-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Every shipped reply is copied first, so any operation not overridden below still
            // answers with its shipped file.
            foreach (string file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "data")))
            {
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            }
            // Arguments come in pairs: the operation at an even index, its JSON at the next one;
            // Data("10241", json) writes 10241.json. An odd count makes opAndJson[i + 1] throw
            // IndexOutOfRangeException. File.WriteAllText replaces the copied file of the same
            // name.
            for (int i = 0; i < opAndJson.Length; i += 2)
            {
                File.WriteAllText(Path.Combine(dir, opAndJson[i] + ".json"), opAndJson[i + 1]);
            }
            return dir;
        }

        /// <summary>The state of the tournament as WuLinCurInfo's JSON: a phase (ArenaState), signed up or not, its end in ms.</summary>
        private static string Phase(ArenaState phase, int flag, long endTime)
        {
            // The one flag goes into both flag and joinFlag. For example
            // Phase(Arena_State_Apply_Begin, 0, 1000) gives {"type": N, "flag": 0, "joinFlag": 0,
            // "endTime": 1000}, where N is the enum's integer value.
            return "{\"type\": " + (int)phase + ", \"flag\": " + flag + ", \"joinFlag\": " + flag + ", \"endTime\": " + endTime + "}";
        }

        /// <summary>10241's reply in a phase, with the two fights of the stand-in's 10243 as the list named (myBattle, battle32 ...).</summary>
        private static string WithFights(string list, ArenaState phase, long endTime)
        {
            // Only the exact quoted key "battle" is renamed, so "battle" becomes "battle32" or
            // "myBattle" while other text in the file stays as it is.
            string fights = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "10243.json")).Replace("\"battle\"", "\"" + list + "\"");
            // Index 1 is just after the opening brace, so this assumes the file starts with '{'
            // without leading whitespace; the trailing comma assumes the object already has at
            // least one member.
            return fights.Insert(1, "\"baseInfo\": " + Phase(phase, 1, endTime) + ",");
        }

        /// <summary>Runs frames until the page is in the round of 32 and its sub-state.</summary>
        private static bool InRound32(ArenaPage page, StateID sub)
        {
            // The && short-circuits, so the cast to ArenaStateBattleBase runs only once the
            // current state is the round of 32; in any other state the cast could throw.
            return StandIn.Frames(() => page.ctrl.fsm.GetCurrentStateID() == StateID.LOGIC_ARENA_BATTLE_32
                && ((ArenaStateBattleBase)page.ctrl.fsm.GetCurrentState()).GetCurrentSubStateID() == sub);
        }

        /// <summary>The tournament page opened from its view, as the town's building opens it, against the stand-in.</summary>
        private static ArenaPage Open(StandIn server)
        {
            // The returned camera is kept in the static field for MsgBox and the popup checks.
            camera = Game.Tests.UI.PageScene.Begin();
            // The name shows up in the sign-up label the first test checks
            // ("[f28409]Player:[51f4fb]Player").
            StaticData.LoginUserInfo.playerId = 10001;
            StaticData.LoginUserInfo.name = "Player";
            // Both NetManager's HTTP client and the StaticData URLs point at this server, so every
            // request the page makes gets one of the folder's replies.
            NetManager.Instance.InitHttp(server.Url);
            StaticData.httpURL = StaticData.url = server.Url;
            StaticData.curScene = SceneType.UI;
            // The scene's managers, which the replay hands over to the battle with.
            GameObject go = new GameObject("ManagerController");
            go.tag = "ManagerController";
            ManagerController mc = go.AddComponent<ManagerController>();
            mc.RM = go.AddComponent<ResourceManager>();
            // The PageManager is kept in a local so that the page can be opened on it below.
            PageManager manager = mc.PM = go.AddComponent<PageManager>();
            mc.AM = go.AddComponent<Battle.AudioManager>();
            mc.SA = go.AddComponent<ScreenAdjust>();
            mc.BM = go.AddComponent<Battle.BattleManager>();
            mc.Login = new GameObject("Login");
            mc.AudioListener = new GameObject("AudioListener");
            // The page is opened the same way the town building opens it, with empty options, and
            // the test takes the ArenaPage component of whatever page is shown afterwards.
            manager.OpenPage("ArenaPage", string.Empty);
            return manager.CurShowPage.GetComponent<ArenaPage>();
        }

        /// <summary>
        /// Returns null when no MessageBoxController sits under the camera, so a test can tell "no
        /// box" apart from a box with an empty text.
        /// </summary>
        private static string MsgBox()
        {
            MessageBoxController box = camera.GetComponentInChildren<MessageBoxController>();
            return box == null ? null : box.m_MessageLabel.text;
        }

        [Fact]
        public void LoadingInTheSignUpPhaseAndSigningUpWithEightHeroes()
        {
            // The IDs of the heroes owned before the test, which the finally block gives back
            // through Own(owned), so later tests see the same heroes.
            int[] owned = UIHero.GetAllHeroData().FindAll(hero => hero.exist).ConvertAll(hero => hero.heroId).ToArray();
            // The try is the using statement's body, so its finally restores the heroes before the
            // server is disposed, and it runs even when an assertion fails.
            using (StandIn server = new StandIn())
            try
            {
                ArenaPage page = Open(server);
                // 10241: the sign-up phase, not signed up yet.
                Assert.True(StandIn.Frames(() => page.ctrl.fsm.GetCurrentStateID() == StateID.LOGIC_ARENA_APPLY));
                Assert.True(page.m_kUI10UpLeftPageArena.CouldApply.activeSelf);
                Assert.Equal("[f28409]Player:[51f4fb]Player", page.LetterIcon_NormalBattle.text);

                // Seven heroes of one's own are too few.
                Game.Tests.Picker.PvpDefencePickerTests.Own(1, 2, 3, 21, 22, 23, 24);
                page.OnRegister();
                // One frame lets the message box for the refusal appear before its text is read.
                FrameLoop.Step(0.02f);
                Assert.Equal("You need at least 8 heroes to sign up", MsgBox());
                Assert.False(page.m_kRegroup.gameObject.activeSelf);

                // Eight: the team window, then 10247 signs up and the page shows the player's group.
                Game.Tests.Picker.PvpDefencePickerTests.Own(1, 2, 3, 21, 22, 23, 24, 25);
                page.OnRegister();
                // With eight heroes the team window opens straight from OnRegister, with no frame
                // needed.
                Assert.True(page.m_kRegroup.gameObject.activeSelf);
                Assert.False(page.m_kMainPage.m_kLeftPanel.gameObject.activeSelf);
                Assert.Equal("8", page.m_kRegroup.m_kHeroCount.text);
                page.m_kRegroup.Confirm();
                // Confirm sends the sign-up; the loop waits for the reply to set the controller's
                // registration flag.
                Assert.True(StandIn.Frames(() => page.ctrl.m_bRegistration));
                Assert.True(page.m_kUI10UpLeftPageArena.HadApply.activeSelf);
                Assert.False(page.m_kRegroup.gameObject.activeSelf);
                Assert.True(page.m_kMainPage.m_kLeftPanel.gameObject.activeSelf);
                Assert.Equal(8, ArenaData._kTeamList.Count);
            }
            finally
            {
                // Restores the heroes owned before the test.
                Game.Tests.Picker.PvpDefencePickerTests.Own(owned);
            }
        }

        [Fact]
        public void OutsideTheSignUpPhaseSigningUpIsRefused()
        {
            // Flag 0 (not signed up) in a phase after sign-up.
            string data = Data("10241", "{\"baseInfo\": " + Phase(ArenaState.Arena_State_Audition_Confirm, 0, 4102444800000) + "}");
            using (StandIn server = new StandIn(data))
            {
                ArenaPage page = Open(server);
                Assert.True(StandIn.Frames(() => page.ctrl.fsm.GetCurrentStateID() == StateID.LOGIC_ARENA_APPLY_END));
                Assert.True(page.m_kUI10UpLeftPageArena.NotApply.activeSelf);
                page.OnRegister();
                FrameLoop.Step(0.02f);
                // This refusal is shown as a PopupTextBox, not the message box that MsgBox reads.
                Assert.Equal("Sign-up has closed", camera.GetComponentInChildren<PopupTextBox>().m_Text.GetComponent<UILabel>().text);
                Assert.False(page.m_kRegroup.gameObject.activeSelf);
            }
        }

        [Fact]
        public void APhaseThatHasEndedMovesOnWithTheServersNextPhase()
        {
            // 10241: the sign-up phase already over; 10245 gives the next one, sign-up closed.
            string data = Data("10241", "{\"baseInfo\": " + Phase(ArenaState.Arena_State_Apply_Begin, 0, 1000) + "}",
                "10245", "{\"baseInfo\": " + Phase(ArenaState.Arena_State_Audition_Confirm, 1, 4102444800000) + "}");
            // The first phase's end of 1000 ms has already passed, so the page asks 10245 for the
            // next phase instead of staying in sign-up.
            using (StandIn server = new StandIn(data))
            {
                ArenaPage page = Open(server);
                Assert.True(StandIn.Frames(() => page.ctrl.fsm.GetCurrentStateID() == StateID.LOGIC_ARENA_APPLY_END));
                // The server state now comes from 10245's reply, and that reply's flag 1 is what
                // sets the registration flag checked next.
                Assert.Equal(ArenaState.Arena_State_Audition_Confirm, page.ctrl.m_eServerState);
                Assert.True(page.ctrl.m_bRegistration);
                Assert.True(page.m_kUI10UpLeftPageArena.HadApply.activeSelf);
                Assert.False(page.ctrl.m_bRequest);
                // 10247: the signed-up player's group list.
                Assert.True(StandIn.Frames(() => ArenaData._kGroupInfo.Count == 1));
            }
        }

        [Fact]
        public void AnAuditionFightIsListedAndReplayedInTheBattle()
        {
            // 10241: the audition running, the player signed up, with two fights of the player, the first not fought yet;
            // 10243 (each minute) the pairings with its result; 10251 the fight.
            string data = Data("10241", WithFights("myBattle", ArenaState.Arena_State_Audition_Begin, 4102444800000).Replace("\"isWin\": 1", "\"isWin\": -1"));
            // Turning "isWin": 1 into -1 marks the player's fights as not yet fought, so their
            // replay buttons start hidden.
            using (StandIn server = new StandIn(data))
            {
                ArenaPage page = Open(server);
                Assert.True(StandIn.Frames(() => page.ctrl.fsm.GetCurrentStateID() == StateID.LOGIC_ARENA_AUDITION));
                // One more frame lets the fight list fill its rows before they are read.
                FrameLoop.Step(0.02f);
                Assert.True(page.m_kBattleJoin.gameObject.activeSelf);
                Assert.Equal("Audition ranking", page.m_kBattleJoin.title.text);
                Transform first = page.m_kBattleJoin.parent.Find("1");
                Assert.Equal("Rival One", first.Find("DefName").GetComponent<UILabel>().text);
                Assert.False(first.Find("Replay").gameObject.activeSelf);
                // Stepping 61 seconds at once passes the one-minute poll, whose shipped 10243
                // reply carries the result; this makes the first row's replay button appear.
                FrameLoop.Step(61f);
                Assert.True(StandIn.Frames(() => first.Find("Replay").gameObject.activeSelf));

                // SendMessage("OnClick") stands for a tap on the button.
                first.Find("Replay").gameObject.SendMessage("OnClick");
                Assert.True(StandIn.Frames(() => StaticData.curScene == SceneType.BATTLE));
                // The recorded teams and seed: the player's two heroes against the rival's one.
                Assert.Equal(7, StaticData.battleRandomSeed);
                Assert.Equal("Rival One", StaticData.battleInfo.right.name);
                // The recorded battle's own result and seed are handed to the battle, not ones
                // worked out again by the page.
                Assert.True(StaticData.battleInfo.attackWin);
                Assert.Equal(new[] { 1, 2 }, StaticData.ArenaCharactorData.ConvertAll(d => d.id).ToArray());
                Assert.Equal(new[] { 3 }, StaticData.ArenaNPCCharctorData.ConvertAll(d => d.id).ToArray());
            }
        }
    
        [Fact]
        public void InAKnockoutRoundTheOpponentsHeroesAreBannedAtMostFive()
        {
            // 10241: the 32's ban phase with the player's fight against Rival One; 10257 gives Rival One's six heroes.
            string data = Data("10241", WithFights("battle32", ArenaState.Arena_State_32_Forbid, 4102444800000));
            using (StandIn server = new StandIn(data))
            {
                ArenaPage page = Open(server);
                // The 32 round's ban phase shows as the KILL_HERO sub-state of the round's state.
                Assert.True(InRound32(page, StateID.LOGIC_ARENA_BATTLE_KILL_HERO));
                FrameLoop.Step(0.02f);
                Assert.True(page.m_kBattleMyGroup.gameObject.activeSelf);
                Assert.Equal("Rival One", page.m_kBattleMyGroup.NameDef.text);

                page.OnForbid();
                KillHeroPage ban = page.m_kUIBattleResultMsg;
                // Waits until all six of the rival's heroes are listed and the ban controller
                // accepts picks.
                Assert.True(StandIn.Frames(() => ban.gameObject.activeSelf && ban._gridView._children.Count == 6 && ((SelectHeroPageBase)ban).ctrl.CouldSelectHero()));
                Assert.False(page.m_kMainPage.m_kLeftPanel.gameObject.activeSelf);
                // Highest level first; a sixth ban is refused.
                Assert.Equal("1", ban._gridView._children[0].name);
                // The front row's filter shows its heroes only.
                ban.ShowQ();
                // The filter hides rows rather than removing them, so only the active children are
                // counted: 2 of the 6.
                Assert.True(StandIn.Frames(() => ((SelectHeroPageBase)ban).ctrl.CouldSelectHero() && ban._gridView._children.FindAll(c => c.activeSelf).Count == 2));
                Assert.Equal(new[] { "1", "21" }, ban._gridView._children.FindAll(c => c.activeSelf).ConvertAll(c => c.name).ToArray());
                ban.ShowAll();
                Assert.True(StandIn.Frames(() => ((SelectHeroPageBase)ban).ctrl.CouldSelectHero() && ban._gridView._children.TrueForAll(c => c.activeSelf)));
                // ToArray walks a copy of the children. All six are clicked; only the first five
                // are kept, so the bans end as 1, 2, 3, 21, 22 and the sixth click is refused.
                foreach (GameObject item in ban._gridView._children.ToArray())
                {
                    item.SendMessage("OnClick");
                }
                Assert.Equal(new[] { 1, 2, 3, 21, 22 }, ArenaData.s_Heroi.ToArray());
                // Sixty frames let the count label catch up with the five bans.
                FrameLoop.Run(60, 0.02f);
                Assert.Equal("Heroes chosen: 5", ban.numLabel.text);

                // 10259: the bans confirmed, the page back.
                ban.Confirm();
                Assert.True(StandIn.Frames(() => !ban.gameObject.activeSelf));
                Assert.True(page.m_kMainPage.m_kLeftPanel.gameObject.activeSelf);
            }
        }
    
        [Fact]
        public void BetsOpenInTheGuessPhaseWithItsCountdownAndNotDuringTheSignUp()
        {
            // The shipped replies put the tournament in its sign-up phase, where betting is
            // refused.
            using (StandIn server = new StandIn())
            {
                ArenaPage page = Open(server);
                Assert.True(StandIn.Frames(() => page.ctrl.fsm.GetCurrentStateID() == StateID.LOGIC_ARENA_APPLY));
                page.OnLottery();
                FrameLoop.Step(0.02f);
                Assert.Equal("The tournament has not reached the battles yet", camera.GetComponentInChildren<PopupTextBox>().m_Text.GetComponent<UILabel>().text);
                Assert.False(page.m_kArenaGuessMain.gameObject.activeSelf);
            }
            // 10241: bets open, ending 90 minutes after the server's clock.
            string data = Data("10241", "{\"baseInfo\": " + Phase(ArenaState.Arena_State_Guess_Begin, 1, 5400000).Replace("}", ", \"nowTime\": 0}") + "}");
            // The one '}' in Phase's JSON is replaced, so nowTime 0 is added inside baseInfo. An
            // end of 5400000 ms after a clock at 0 is 5400 s, which is 1:30:00.
            using (StandIn server = new StandIn(data))
            {
                ArenaPage page = Open(server);
                Assert.True(StandIn.Frames(() => page.ctrl.fsm.GetCurrentStateID() == StateID.LOGIC_ARENA_GUESS));
                // Either text is accepted, because the countdown may already have ticked one
                // second by the time the frames run.
                Assert.True(StandIn.Frames(() => page.m_kArenaGuessMain.Lab_time.text == "1:29:59 left" || page.m_kArenaGuessMain.Lab_time.text == "1:30:00 left"));
                Assert.True(page.LetterIcon_Question.isEnabled);
                // 10253: the bet's cost and the players, the one bet on marked.
                page.OnLottery();
                Assert.True(StandIn.Frames(() => page.m_kArenaGuessMain.gameObject.activeSelf));
                Assert.Equal("100", page.m_kArenaGuessMain.cost.text);
                // The color tag marks the player the bet is on.
                Assert.Equal("[ffed00]Rival One\nRival Two", page.m_kArenaGuessMain.players.text);
            }
        }
    
        [Fact]
        public void AKnockoutRoundRunsToItsEndAndTheTournamentToItsReward()
        {
            // 10241: the 32's fights running, the player's against Rival One, ending a second after the server's clock;
            // 10245: the reward phase.
            string data = Data("10241", WithFights("battle32", ArenaState.Arena_State_32_Begin, 1000),
                "10245", "{\"baseInfo\": " + Phase(ArenaState.Arena_State_Reward, 1, 4102444800000) + "}");
            using (StandIn server = new StandIn(data))
            {
                ArenaPage page = Open(server);
                // An end 1000 ms after the server's clock leaves a countdown under ten seconds,
                // which is why the timer text starts with "00:0".
                Assert.True(InRound32(page, StateID.LOGIC_ARENA_BATTLE_ING));
                // Fifteen frames let the round's panels fill before they are read.
                FrameLoop.Run(15, 0.02f);
                Assert.Equal("Rival One", page.m_kBattleMyGroup.NameDef.text);
                Assert.Equal("The battle is being fought", page.WorkGroup.ArenaRank.text);
                Assert.StartsWith("00:0", page.WorkGroup.No.text);
                page.OnRegroup();
                // While the fight is being fought, OnRegroup leaves the team window closed;
                // compare the regroup phase in the last test.
                Assert.False(page.m_kRegroup.m_kWindows.activeSelf);

                // Once the round's end passes, 10245's reward phase moves the page to idle.
                Assert.True(StandIn.Frames(() => page.ctrl.fsm.GetCurrentStateID() == StateID.LOGIC_ARENA_IDLE));
                Assert.Equal(ArenaState.Arena_State_Reward, page.ctrl.m_eServerState);
                Assert.True(page.m_kUI10UpLeftPageArena.End.activeSelf);
            }
        }
    
        [Fact]
        public void BeforeAKnockoutFightTheTeamWindowOpensOnlyInTheRegroupPhase()
        {
            // The IDs of the heroes owned before the test, given back in the finally block.
            int[] owned = UIHero.GetAllHeroData().FindAll(hero => hero.exist).ConvertAll(hero => hero.heroId).ToArray();
            string data = Data("10241", WithFights("battle32", ArenaState.Arena_State_32_Confirm, 4102444800000));
            using (StandIn server = new StandIn(data))
            try
            {
                // Only heroes 1 and 2 are owned before the page opens, so the team grid holds just
                // these two.
                Game.Tests.Picker.PvpDefencePickerTests.Own(1, 2);
                ArenaPage page = Open(server);
                Assert.True(InRound32(page, StateID.LOGIC_ARENA_BATTLE_REGROUP));
                FrameLoop.Step(0.02f);
                page.OnRegroup();
                Assert.True(page.m_kRegroup.gameObject.activeSelf);
                // In the regroup phase the team window's inner windows open, unlike during the
                // fight.
                Assert.True(page.m_kRegroup.m_kWindows.activeSelf);
                Assert.False(page.m_kMainPage.m_kRightPanel.gameObject.activeSelf);
                // A hero picked joins the team, which 10247 sends.
                page.m_kRegroup.m_kGrid.transform.Find("2").gameObject.SendMessage("OnClick");
                // Picking hero 2 makes one hero in the team.
                Assert.Equal("1", page.m_kRegroup.m_kHeroCount.text);
                page.m_kRegroup.Confirm();
                Assert.True(StandIn.Frames(() => !page.m_kRegroup.gameObject.activeSelf));
                // The team sent is the single hero picked.
                Assert.Equal(new[] { 2 }, ArenaData._kTeamList.ToArray());
                Assert.True(page.m_kMainPage.m_kRightPanel.gameObject.activeSelf);
            }
            finally
            {
                // Restores the heroes owned before the test.
                Game.Tests.Picker.PvpDefencePickerTests.Own(owned);
            }
        }
    }
}
