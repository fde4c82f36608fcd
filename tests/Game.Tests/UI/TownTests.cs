using System;
using System.IO;
using Com.Cyvenex.H1.Login;
using Game.Tests.Network;
using UnityEngine;
using Xunit;

namespace Game.Tests.UI
{
    /// <summary>The town from its shipped view, reached as the host reaches it.</summary>
    public class TownTests
    {
        private static void Click(string path)
        {
            GameObject button = GameObject.Find(path);
            Assert.True(button != null, path);
            button.SendMessage("OnClick");
        }

        [Fact]
        public void TheArenaBuildingOpensTheArenaPageWithTheRivalsOfTheServerAndItsBackButtonTheTown()
        {
            using (StandIn server = new StandIn())
            {
                FrameLoop.Reset();
                Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "h1-town-" + Guid.NewGuid().ToString("N"));
                LoginManager.CleanLoginAccount();
                LoginManager.Reset();
                StaticData.sendAddress = StaticData.url = StaticData.httpURL = server.Url;
                Host.Program.BuildScene();
                Assert.True(StandIn.Frames(() => GameObject.Find("UI Root/LoginMain/LoginType") != null));
                Click("UI Root/LoginMain/LoginType/AccountLogin");
                Assert.True(StandIn.Frames(() => GameObject.Find("UI Root/LoginMain/Login") != null));
                GameObject.Find("UI Root/LoginMain/Login/Account").GetComponent<UIInput>().value = "bob";
                GameObject.Find("UI Root/LoginMain/Login/Password").GetComponent<UIInput>().value = "secret";
                Click("UI Root/LoginMain/Login/Register");
                Assert.True(StandIn.Frames(() => GameObject.Find("UI Root/LoginMain/Main") != null));
                Click("UI Root/LoginMain/Main/Begin");
                Assert.True(StandIn.Frames(() => GameObject.Find("ManagerController/Town/Scroll/huanshanlunjian") != null));
                TickKit.canTick = false;

                Click("ManagerController/Town/Scroll/huanshanlunjian");
                Assert.True(StandIn.Frames(() => GameObject.Find("ManagerController/Pvp/Rivals/Rival2") != null));

                Assert.Equal("Rival One", GameObject.Find("ManagerController/Pvp/Rivals/Rival0/Name").GetComponent<UILabel>().text);
                Assert.Equal("120", GameObject.Find("ManagerController/Pvp/Labels/RankingText").GetComponent<UILabel>().text);
                Click("ManagerController/Pvp/Back");
                Assert.True(StandIn.Frames(() => GameObject.Find("ManagerController/Pvp") == null));
                Assert.True(GameObject.Find("ManagerController/Town") != null);
            }
        }
    }
}
