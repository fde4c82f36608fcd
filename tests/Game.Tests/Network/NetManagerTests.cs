/*
 * Sends requests through NetManager and HTTPManager to a StandIn server and checks four cases: a
 * good reply, an unreachable address, an error reply, and HTTPManager running handlers only inside
 * OrderTick. Handler stores the last packet and result in fields. success stays null until the
 * handler has run, which is what each wait polls.
 */
using System.Threading;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UnityEngine;
using Xunit;

namespace Game.Tests.Network
{
    public class NetManagerTests
    {
        private Packet packet;
        private bool? success;

        private void Handler(Packet p, bool ok)
        {
            packet = p;
            success = ok;
        }

        [Fact]
        public void SendHttpReachesTheStandInAndTheHandlerGetsTheDecodedReply()
        {
            FrameLoop.Reset();
            GameObject camera = new GameObject("Camera");
            using (StandIn server = new StandIn())
            {
                NetManager.Instance.InitHttp(server.Url);
                // The last argument, true, makes the send place a waiting object under the camera,
                // seen as its single child; that object is gone after the reply is handled.
                Assert.True(NetManager.Instance.SendHttp(10196, new CSRefreshData(), Handler, true));
                Assert.Equal(1, camera.transform.childCount);
                Assert.True(StandIn.Frames(() => success.HasValue));
            }
            // One more frame lets the waiting object be removed.
            FrameLoop.Step(0.02f);
            Assert.Equal(0, camera.transform.childCount);
            Assert.True(success.Value);
            Assert.Equal(10196, packet.cmdId);
            SCRefreshData reply = Assert.IsType<SCRefreshData>(packet.PBody);
            Assert.Equal("Player", reply.playerBaseInfo.NickName);
            Assert.Equal(5000, reply.playerEconomy.Gold);
        }

        [Fact]
        public void AnUnreachableServerReachesTheHandlerWithSuccessFalse()
        {
            FrameLoop.Reset();
            NetManager.Instance.InitHttp("http://127.0.0.1:" + StandIn.FreePort() + "/");
            Assert.True(NetManager.Instance.SendHttp(10196, new CSRefreshData(), Handler, false));
            Assert.True(StandIn.Frames(() => success.HasValue));
            Assert.False(success.Value);
            // A failed send still hands over a packet, just with no body.
            Assert.Null(packet.PBody);
        }

        [Fact]
        public void AnErrorReplyReachesTheHandlerWithSuccessFalseAndItsMessage()
        {
            FrameLoop.Reset();
            using (StandIn server = new StandIn())
            {
                NetManager.Instance.InitHttp(server.Url);
                // 10002 is no op of the wire table, so the stand-in refuses it.
                NetManager.Instance.SendHttp(10002, new CSRefreshData(), Handler, false);
                Assert.True(StandIn.Frames(() => success.HasValue));
            }
            Assert.False(success.Value);
            // The error comes under PacketBundle.ERROR_OP rather than the op that was sent, and
            // its message names that op.
            Assert.Equal(PacketBundle.ERROR_OP, packet.cmdId);
            Assert.Contains("10002", Assert.IsType<ErrorMessage>(packet.PBody).msg);
        }

        [Fact]
        public void HttpManagerHandsRepliesOverOnlyOnOrderTick()
        {
            using (StandIn server = new StandIn())
            {
                HTTPManager http = new HTTPManager();
                http.SetServerUrl(server.Url);
                int thread = -1;
                Assert.True(http.Send(10158, new CSGameState(), (p, ok) => { Handler(p, ok); thread = Thread.CurrentThread.ManagedThreadId; }));
                // After a second's sleep the reply has had time to arrive, yet the handler must
                // not have run, because only OrderTick delivers replies.
                Thread.Sleep(1000);
                Assert.False(success.HasValue);
                Assert.True(StandIn.Frames(() => { http.OrderTick(); return success.HasValue; }));
                // The handler ran on the test thread, the one calling OrderTick.
                Assert.Equal(Thread.CurrentThread.ManagedThreadId, thread);
                Assert.IsType<SCGameState>(packet.PBody);
            }
        }
    }
}
