/*
 * Runs the login flow end to end against a StandIn HTTP server. Each test builds the host's scene
 * in a fresh persistent data folder, clicks the shipped login view by path and waits on
 * StandIn.Frames until the expected object appears. Data copies the reply files into a temporary
 * folder with one op's reply replaced, so a test can change a single answer. The last test calls
 * LoginManager directly to check how zones are ordered and numbered, and which zone becomes the
 * last server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Login;
using Game.Tests.Network;
using UnityEngine;
using Xunit;

namespace Game.Tests.UI
{
    /// <summary>The start as the host makes it: the shipped login view against the server stand-in, a new player.</summary>
    public class LoginTests
    {
        private static GameObject StartGame(StandIn server)
        {
            FrameLoop.Reset();
            // A new folder per run keeps the account files saved by earlier tests out of the way;
            // the Guid's N format gives 32 hex digits with no dashes.
            Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "h1-login-" + Guid.NewGuid().ToString("N"));
            LoginManager.CleanLoginAccount();
            LoginManager.Reset();
            // All three address fields point at the server, so the login's requests go to it.
            StaticData.sendAddress = StaticData.url = StaticData.httpURL = server.Url;
            Host.Program.BuildScene();
            GameObject login = GameObject.Find("UI Root/LoginMain");
            // Waits for the LoginType child to appear before the caller clicks into it.
            Assert.True(StandIn.Frames(() => GameObject.Find("UI Root/LoginMain/LoginType") != null));
            return login;
        }

        /// <summary>A copy of the stand-in's data with the given op's reply replaced.</summary>
        private static string Data(string op, string json)
        {
            string dir = Path.Combine(Path.GetTempPath(), "h1-login-data-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Every shipped reply file is copied first, so replacing one op's file leaves the
            // other replies as they were.
            foreach (string file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "data")))
            {
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            }
            // The file is named after the op, so Data("10004", ...) overwrites 10004.json.
            File.WriteAllText(Path.Combine(dir, op + ".json"), json);
            return dir;
        }

        private static void Click(string path)
        {
            GameObject button = GameObject.Find(path);
            // Fails with the path as its message when the object is missing, instead of a null
            // reference on SendMessage.
            Assert.True(button != null, path);
            button.SendMessage("OnClick");
        }

        /// <summary>The account form with alice's name and password, sent by its button (Register or Login).</summary>
        private static void SignIn(string button)
        {
            Click("UI Root/LoginMain/LoginType/AccountLogin");
            Assert.True(StandIn.Frames(() => GameObject.Find("UI Root/LoginMain/Login") != null));
            GameObject.Find("UI Root/LoginMain/Login/Account").GetComponent<UIInput>().value = "alice";
            GameObject.Find("UI Root/LoginMain/Login/Password").GetComponent<UIInput>().value = "secret";
            Click("UI Root/LoginMain/Login/" + button);
        }

        [Fact]
        public void ANewPlayerRegistersChoosesAZoneAndReachesTheTown()
        {
            using (StandIn server = new StandIn())
            {
                StartGame(server);
                PlayerPrefs.SetString("Camp", "3,1"); // a team kept on this device: hero 3 is not the player's
                // The start of the login has already written the H1 file into the new persistent
                // folder, before any sign in.
                Assert.True(File.Exists(Application.persistentDataPath + "/H1"));
                SignIn("Register");
                Assert.True(StandIn.Frames(() => GameObject.Find("UI Root/LoginMain/Main") != null));
                // Before any choice the main view shows Zone 2; picking row 1 of the server list
                // then switches it to Zone 1 and saves 1 as the last server.
                Assert.Equal("Zone 2", GameObject.Find("UI Root/LoginMain/Main/Name").GetComponent<UILabel>().text);

                Click("UI Root/LoginMain/Main/SelectServer");
                Assert.True(StandIn.Frames(() => GameObject.Find("UI Root/LoginMain/ServerList/Grid/1") != null));
                Click("UI Root/LoginMain/ServerList/Grid/1");
                Assert.True(StandIn.Frames(() => GameObject.Find("UI Root/LoginMain/Main") != null));
                Assert.Equal("Zone 1", GameObject.Find("UI Root/LoginMain/Main/Name").GetComponent<UILabel>().text);
                Click("UI Root/LoginMain/Main/Begin");
                global::UI.PageManager pages = GameObject.Find("ManagerController").GetComponent<global::UI.PageManager>();
                Assert.True(StandIn.Frames(() => pages.CurShowPage != null));
                TickKit.canTick = false;

                Assert.Equal("Town", pages.CurShowPage.name);
                Assert.True(GameObject.Find("UI Root/LoginMain") == null);
                Assert.Equal(1, LoginManager.GetLastLoginServerID());
                Assert.Equal("Player", StaticData.LoginUserInfo.name);
                Assert.Equal(5000, StaticData.LoginUserInfo.localMoney);
                // Checks that the team saved under Camp was filtered while logging in: of the ids
                // 3 and 1, only 1 is left.
                Assert.Equal(new[] { 1 }, StaticData.Camp);
                Assert.Equal(StaticData.LoginUserInfo.staminaLimit, StaticData.LoginUserInfo.currentPower); // recovered since 1970
                // Three frames let the town fill its head and top bar labels before they are read.
                FrameLoop.Run(3, 0.02f);
                string town = "ManagerController/Town/";
                Assert.Equal("Player", GameObject.Find(town + "Head/Name").GetComponent<UILabel>().text);
                Assert.Equal("5000", GameObject.Find("BarTop/Money/Value").GetComponent<UILabel>().text);
                Assert.Equal("100", GameObject.Find("BarTop/Ruby/Value").GetComponent<UILabel>().text);

                // The Pvp page counts as loaded once its last row, Rival2, exists.
                Click(town + "Buildings/huanshanlunjian");
                Assert.True(StandIn.Frames(() => GameObject.Find("ManagerController/Pvp/Rivals/Rival2") != null));
                Assert.Equal("Rival One", GameObject.Find("ManagerController/Pvp/Rivals/Rival0/Name").GetComponent<UILabel>().text);
                Click("ManagerController/Pvp/Back");
                Assert.True(StandIn.Frames(() => GameObject.Find("ManagerController/Pvp") == null));
                Assert.Equal("Town", pages.CurShowPage.name);

                // The tournament's building: its page in the stand-in's sign-up phase, and back.
                Click(town + "Buildings/wulindahui");
                Assert.True(StandIn.Frames(() => GameObject.Find("ManagerController/ArenaPage/Left/UpLeft/CouldApply") != null));
                Click("ManagerController/ArenaPage/Left/Back");
                Assert.True(StandIn.Frames(() => GameObject.Find("ManagerController/ArenaPage") == null));
                Assert.Equal("Town", pages.CurShowPage.name);

                // The world boss opens at level 25 (module 21).
                Click(town + "TopIcons/WorldBoss");
                // Read straight after the click, with no frame stepped, so the box must be built
                // within the click itself.
                Assert.Equal("Opens at level 25: World boss", GameObject.Find("UI Root/Camera/MessageBox/Message").GetComponent<UILabel>().text);
            }
        }

        [Fact]
        public void AnEmptyAccountOrPasswordIsRefusedWithItsBox()
        {
            using (StandIn server = new StandIn())
            {
                StartGame(server);
                Click("UI Root/LoginMain/LoginType/AccountLogin");
                Assert.True(StandIn.Frames(() => GameObject.Find("UI Root/LoginMain/Login") != null));
                GameObject.Find("UI Root/LoginMain/Login/Account").GetComponent<UIInput>().value = "alice";
                Click("UI Root/LoginMain/Login/Login");

                // Only the account is filled in, so the box appears straight after the click, the
                // form stays open and no account id is set (-1).
                Assert.Equal("登录账号密码不能为空", GameObject.Find("UI Root/Camera/MessageBox/Message").GetComponent<UILabel>().text);
                Assert.True(GameObject.Find("UI Root/LoginMain/Login") != null);
                Assert.Equal(-1L, LoginManager.GetAccountID());
            }
        }

        [Fact]
        public void ARefusedLoginShowsTheServersReasonOnceOverTheForm()
        {
            // a 10004 reply that does not decode: the stand-in answers an ErrorMessage with the reason
            using (StandIn server = new StandIn(Data("10004", "\"refused\"")))
            {
                StartGame(server);
                SignIn("Login");
                // Waits for the box, then steps one more frame so that a second box would also
                // exist before Assert.Single counts them.
                Assert.True(StandIn.Frames(() => GameObject.Find("UI Root/Camera/MessageBox") != null));
                FrameLoop.Step(0.02f);

                Assert.Contains("SCLogin", GameObject.Find("UI Root/Camera/MessageBox/Message").GetComponent<UILabel>().text);
                Assert.Single(GameObject.Find("UI Root/Camera").GetComponentsInChildren<Com.Game.Module.Widget.MessageBoxController>());
                Assert.True(GameObject.Find("UI Root/LoginMain/Login") != null);
            }
        }

        [Fact]
        public void APlayerOfLevelThirtyLogsInAndTheTownShowsTheOpenTournament()
        {
            // Both replies are patched by plain text Replace (level 5 to 30, wuLin 0 to 4), so the
            // search strings must match the shipped JSON exactly.
            string begin = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "10008.json")).Replace("\"PLId\": 5,", "\"PLId\": 30,");
            string state = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "10158.json")).Replace("\"wuLin\": 0", "\"wuLin\": 4");
            // Cleared first, so the later wait passes only when the town's state request sets it
            // again.
            StaticData.isOpenWuLin = false;
            using (StandIn server = new StandIn(Game.Tests.Arena.ArenaTests.Data("10008", begin, "10158", state)))
            {
                StartGame(server);
                SignIn("Login");
                Assert.True(StandIn.Frames(() => GameObject.Find("UI Root/LoginMain/Main") != null));
                Click("UI Root/LoginMain/Main/Begin");
                global::UI.PageManager pages = GameObject.Find("ManagerController").GetComponent<global::UI.PageManager>();
                Assert.True(StandIn.Frames(() => pages.CurShowPage != null));

                Assert.Equal("Town", pages.CurShowPage.name);
                Assert.Equal(30, StaticData.LoginUserInfo.localLevel);
                // The stamina cap follows from the level 30 that the patched reply gives.
                Assert.Equal(118, StaticData.LoginUserInfo.staminaLimit);
                // The town asks for the game's state (op 10158, on TickKit's line): the tournament is open.
                Assert.True(StandIn.Frames(() => StaticData.isOpenWuLin));
                // Ticking is turned off once the flag is set; one more frame lets the town show
                // the Opened marker on the tournament building.
                TickKit.canTick = false;
                FrameLoop.Step(0.02f);
                Assert.True(GameObject.Find("ManagerController/Town/Buildings/wulindahui/Opened").activeSelf);
            }
        }

        [Fact]
        public void ZonesAreNumberedByIdListedNewFirstAndTheLastOneChosen()
        {
            PlayerPrefs.SetInt("KEY_LASTSERVER", 0);
            LoginManager.Reset();
            LoginManager.SaveLastLoginServerID(5);
            SCAskZoneList reply = new SCAskZoneList { zoneInfos = new List<ConfigZone>() };
            // The ids arrive as 9, 5, 2, 7, and only zone 2 is marked new.
            foreach (int id in new[] { 9, 5, 2, 7 })
            {
                reply.zoneInfos.Add(new ConfigZone { ZoneId = id, ZoneName = "Zone " + id, IsNew = id == 2 });
            }

            LoginManager.Instance.InitConfigZoneList(reply);

            List<Com.Cyvenex.H1.DbModel.ConfigZone> zones = LoginManager.Instance.mlstCZList;
            // The new zone 2 comes first and the rest follow by id, highest first: 9, 7, 5.
            // serverNO instead counts ids upward: 2 gets 1, 5 gets 2, 7 gets 3, 9 gets 4.
            Assert.Equal(new[] { 2, 9, 7, 5 }, zones.ConvertAll(z => z.ZoneId));
            Assert.Equal(new[] { 1, 4, 3, 2 }, zones.ConvertAll(z => z.serverNO.Value));
            // The saved last server 5 is matched as ZoneId 5.
            Assert.Equal(5, LoginManager.Instance.mLastServer.ZoneId);

            LoginManager.Reset();
            LoginManager.SaveLastLoginServerID(4);
            LoginManager.Instance.InitConfigZoneList(reply);
            // 4 is not the ZoneId of any zone in the reply, and the zone chosen is 2, the first of
            // the sorted list.
            Assert.Equal(2, LoginManager.Instance.mLastServer.ZoneId);
        }
    }
}
