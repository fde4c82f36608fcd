using System;
using Xunit;

namespace Game.Tests.UI
{
    public class PlayerDataTests
    {
        [Fact]
        public void StaminaRegainsAPointPerPeriodUpToItsCap()
        {
            long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            ServerTimerTool.CorrectTime(now);
            Countdown stamina = new Countdown(360f, now - 725000L, 12, 10);

            int added;
            float left = stamina.RefheshSurplusTime(out added);

            Assert.Equal(2, added);
            Assert.Equal(12, stamina.currentValue);
            Assert.Equal(0f, left);

            stamina.ResetCurrentAndMax(12, 60);
            Assert.Equal(12, stamina.currentValue);
            left = stamina.RefheshSurplusTime(out added);
            Assert.Equal(0, added);
            Assert.InRange(left, 355f, 360f);
        }
    }
}
