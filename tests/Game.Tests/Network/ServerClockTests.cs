/*
 * Checks that CorrectTime makes Now read the given server time as UTC+8 wall time, and that
 * Java2CSTime maps Unix milliseconds into the same zone.
 */
using System;
using Xunit;

namespace Game.Tests.Network
{
    public class ServerClockTests
    {
        [Fact]
        public void CorrectTimeMovesNowToTheServerClockInUtcPlus8()
        {
            long serverMs = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + 3600000; // server an hour ahead
            ServerTimerTool.CorrectTime(serverMs);
            TimeSpan off = ServerTimerTool.Now - DateTime.UtcNow.AddHours(9);
            // The offset is undone before any assert runs, so a failing assert cannot leave the
            // static clock an hour ahead for the tests that follow.
            ServerTimerTool.CorrectTime(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
            Assert.InRange(off.TotalSeconds, -1, 1);
            Assert.Equal(new DateTime(1970, 1, 1, 8, 0, 0), ServerTimerTool.Java2CSTime(0));
            Assert.Equal(new DateTime(2020, 1, 1, 8, 0, 1), ServerTimerTool.Java2CSTime(1577836801000L));
        }
    }
}
