/*
 * Checks three edge rules of the HTTP layer: nothing is sent without a server address, a timed-out
 * request is resent, and a reply without a body still counts as success. calls counts handler
 * runs, so a test can tell one delivery from two.
 */
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UnityEngine;
using Xunit;

namespace Game.Tests.Network
{
    public class NetRulesTests
    {
        private int calls;
        private Packet packet;
        private bool success;

        private void Handler(Packet p, bool ok)
        {
            calls++;
            packet = p;
            success = ok;
        }

        [Fact]
        public void NothingIsSentWithoutAServerAddress()
        {
            HTTPManager http = new HTTPManager();
            // Send returns false and queues nothing, so the OrderTick below never calls the
            // handler.
            Assert.False(http.Send(10196, new CSRefreshData(), Handler));
            http.OrderTick();
            Assert.Equal(0, calls);
        }

        [Fact]
        public void HttpTimeOutResendSendsTheLastRequestAgain()
        {
            FrameLoop.Reset();
            NetManager.Instance.InitHttp("http://127.0.0.1:" + StandIn.FreePort() + "/");
            NetManager.Instance.SendHttp(10196, new CSRefreshData(), Handler, false);
            Assert.True(StandIn.Frames(() => calls == 1));
            Assert.False(success);
            // The resend goes to whatever address is set when it runs. Pointing NetManager at a
            // live server first turns the failed request into a success on the second delivery.
            using (StandIn server = new StandIn())
            {
                NetManager.Instance.InitHttp(server.Url);
                NetManager.Instance.HttpTimeOutResend();
                Assert.True(StandIn.Frames(() => calls == 2));
            }
            Assert.True(success);
            Assert.IsType<SCRefreshData>(packet.PBody);
        }

        [Fact]
        public void AReplyWithoutBodyIsASuccessWithNoBody()
        {
            FrameLoop.Reset();
            using (StandIn server = new StandIn())
            {
                NetManager.Instance.InitHttp(server.Url);
                NetManager.Instance.SendHttp(10194, new CSChangeLastLoginTime(), Handler, false);
                Assert.True(StandIn.Frames(() => calls == 1));
            }
            Assert.True(success);
            Assert.Equal(10194, packet.cmdId);
            Assert.Null(packet.PBody);
        }
    }
}
