/*
 * Checks the periodic refresh of TickKit. Ticking is on, the server clock is an hour off and the
 * player is blank. No refresh may come before five minutes of frame time. Once it comes, it fills
 * in the player's data and brings the clock back to the server's.
 */
using System;
using Game.Tests.Data;
using UnityEngine;
using Xunit;

namespace Game.Tests.Network
{
    public class TickKitTests
    {
        [Fact]
        public void TheRefreshEveryFiveMinutesTakesThePlayersDataAndTheServerClock()
        {
            ShippedDatabase.PutInPlace();
            FrameLoop.Reset();
            // The clock is set an hour behind, so the final check can only pass if the refresh
            // resets it from the server's time.
            ServerTimerTool.CorrectTime(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() - 3600000L);
            StaticData.LoginUserInfo = new UserData();
            StaticData.LoginUserInfo.SetLastPowerTime(0); // the stamina countdown the login gives the player
            using (StandIn server = new StandIn())
            {
                StaticData.url = server.Url;
                TickKit.canTick = true;
                new GameObject("TickKit").AddComponent<TickKit>();

                // 290 frames of 1 s each is 290 s, just short of five minutes, so the player must
                // still be unfilled. Frames then steps 0.02 s frames past the five-minute mark
                // until the reply arrives.
                FrameLoop.Run(290, 1f);
                Assert.Equal(0L, StaticData.LoginUserInfo.playerId);
                Assert.True(StandIn.Frames(() => StaticData.LoginUserInfo.playerId == 10001L));
                TickKit.canTick = false;
            }
            Assert.Equal(5000, StaticData.LoginUserInfo.localMoney);
            Assert.Equal(100, StaticData.LoginUserInfo.localGold);
            Assert.InRange((ServerTimerTool.Now - ServerTimerTool.Java2CSTime(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds())).TotalSeconds, -5, 5);
        }
    }
}
