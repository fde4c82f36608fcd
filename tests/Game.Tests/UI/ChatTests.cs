using Chat;
using Com.Cyvenex.H1.Communication;
using Game.Tests.Network;
using UI;
using UnityEngine;
using Xunit;

namespace Game.Tests.UI
{
    /// <summary>The chat bar of the town's view, against the stand-in, clicked as the host clicks.</summary>
    public class ChatTests
    {
        /// <summary>The town's chat bar, the game and its chat on the server.</summary>
        private static Transform TownChat(Recorder server)
        {
            PageScene.Begin();
            StaticData.LoginUserInfo.playerId = 10001;
            NetManager.Instance.InitHttp(server.Url);
            StaticChatCtrl.chatServerUrl = server.Url;
            PageManager pages = new GameObject("ManagerController").AddComponent<PageManager>();
            pages.ShowUI();
            FrameLoop.Step(0.02f);
            return pages.CurShowPage.transform.Find("Chat");
        }

        [Fact]
        public void AMessageSentFromTheTownsChatBarGoesOutAndTheRepliedListIsShown()
        {
            using (Recorder server = new Recorder())
            {
                Transform chat = TownChat(server);
                Transform list = chat.Find("Box/Messages/List");

                // Raised, the world tab asks for the day's count (10237) and the list (10235).
                chat.Find("Icon").SendMessage("OnClick");
                Assert.True(StandIn.Frames(() => list.childCount == 2));
                Assert.Equal("Rival One", list.GetChild(0).Find("Name").GetComponent<UILabel>().text);

                chat.Find("Box/Send").SendMessage("OnClick");
                Assert.Equal("The message is empty", GameObject.Find("Camera/MessageBox/Message").GetComponent<UILabel>().text);

                chat.Find("Box/World/Input").GetComponent<UIInput>().value = "Good evening, guild";
                chat.Find("Box/Send").SendMessage("OnClick");
                Assert.True(StandIn.Frames(() => list.childCount == 3));
                Assert.Equal("Good evening, guild", server.Last<CSChatSend>().baseInfo.chatContent);
                Assert.Equal("Good evening, guild", list.GetChild(2).Find("Content").GetComponent<UILabel>().text);
                Assert.Equal(string.Empty, chat.Find("Box/World/Input").GetComponent<UIInput>().value);

                // Ten seconds on (the send's cool-down), a second line is a line of its own: its send time is the server's.
                StaticChatCtrl.chatTimeStamp = System.DateTime.Now.AddSeconds(-10);
                chat.Find("Box/World/Input").GetComponent<UIInput>().value = "And good night";
                chat.Find("Box/Send").SendMessage("OnClick");
                Assert.True(StandIn.Frames(() => list.childCount == 4));
                Assert.Equal("And good night", list.GetChild(3).Find("Content").GetComponent<UILabel>().text);

                // A record's fight shared (the records' share box): the player's line, a shared fight that opens its view.
                Com.Game.Module.Widget.BoxManager.CreateChatSharePVP(ChatType.CHAT_WORLD, "[Zone 2]Rival One", 1);
                GameObject.Find("Camera/ChatSharePVP/Share").SendMessage("OnClick");
                Assert.True(StandIn.Frames(() => StaticChatCtrl.worldChatList.Count == 5));
                chat.Find("Box/Lower").SendMessage("OnClick");
                FrameLoop.Run(50, 0.02f);
                chat.Find("Icon").SendMessage("OnClick");
                Assert.True(StandIn.Frames(() => list.childCount == 5));
                list.GetChild(4).Find("Special/Title").SendMessage("OnClick");
                Assert.Equal("Rival One", chat.Find("PVPView/Attack/Name").GetComponent<UILabel>().text);
            }
        }

        [Fact]
        public void AChannelLeftBeforeItsListCameKeepsItsOwnLines()
        {
            using (Recorder server = new Recorder())
            {
                Transform chat = TownChat(server);

                // Raised onto the guild tab, which asks for its list (10235), then the private tab, which asks for its own,
                // all before the replies are handed on (as on a slow line): each list is the list of the tab that asked.
                NetManager.Instance.enabled = false;
                chat.Find("Icon").SendMessage("OnClick");
                chat.Find("Box/Tabs/Group").SendMessage("OnClick");
                Assert.True(StandIn.Frames(() => StaticChatCtrl.currentChatType == ChatType.CHAT_GROUP));
                chat.Find("Box/Tabs/Private").SendMessage("OnClick");
                Assert.True(StandIn.Frames(() => StaticChatCtrl.currentChatType == ChatType.CHAT_PRIVATE));
                NetManager.Instance.enabled = true;
                Assert.True(StandIn.Frames(() => StaticChatCtrl.groupChatList.Count == 2 && StaticChatCtrl.privateChatList.Count == 2));
            }
        }
    }
}
