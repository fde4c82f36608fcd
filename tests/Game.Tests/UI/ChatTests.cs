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
        [Fact]
        public void AMessageSentFromTheTownsChatBarGoesOutAndTheRepliedListIsShown()
        {
            using (Recorder server = new Recorder())
            {
                PageScene.Begin();
                StaticData.LoginUserInfo.playerId = 10001;
                NetManager.Instance.InitHttp(server.Url);
                StaticChatCtrl.chatServerUrl = server.Url;
                PageManager pages = new GameObject("ManagerController").AddComponent<PageManager>();
                pages.ShowUI();
                FrameLoop.Step(0.02f);
                Transform chat = pages.CurShowPage.transform.Find("Chat");
                Transform list = chat.Find("Box/Messages/List");

                // Raised, the world tab asks for the day's count (10237) and the list (10235).
                chat.Find("Icon").SendMessage("OnClick");
                Assert.True(StandIn.Frames(() => list.childCount == 2));
                Assert.Equal("Rival One", list.GetChild(0).Find("Name").GetComponent<UILabel>().text);

                chat.Find("Box/Send").SendMessage("OnClick");
                Assert.Equal("The message is empty", GameObject.Find("Camera/MessageBox/Message").GetComponent<UILabel>().text);

                chat.Find("Box/World/Input").GetComponent<UIInput>().value = "Hello from the town";
                chat.Find("Box/Send").SendMessage("OnClick");
                Assert.True(StandIn.Frames(() => list.childCount == 3));
                Assert.Equal("Hello from the town", server.Last<CSChatSend>().baseInfo.chatContent);
                Assert.Equal("Hello from the town", list.GetChild(2).Find("Content").GetComponent<UILabel>().text);
                Assert.Equal(string.Empty, chat.Find("Box/World/Input").GetComponent<UIInput>().value);
            }
        }
    }
}
