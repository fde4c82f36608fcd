using System;
using Xunit;

namespace Game.Tests
{
    public class BuildTest
    {
        [Fact]
        public void TimeIsMillisecondsSinceTheEpoch()
        {
            long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            Assert.InRange(Utils.Time.GetTime(), now - 1000, now + 1000);
        }
    }
}
