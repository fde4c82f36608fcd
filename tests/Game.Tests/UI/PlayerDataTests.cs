/*
 * Checks the player's stamina countdown and level up. Countdown adds a point for each whole period
 * that has passed, up to its cap, and UserData.AddExp raises the level, recomputes exp and the
 * stamina cap, and opens the level up and unlock windows under the camera.
 */
using System;
using Com.Game.Module.Widget;
using Game.Tests.Data;
using UnityEngine;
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
            // Begun 725 s ago at 10 points with a cap of 12: two points are added, which reaches
            // the cap, so no time is left until a next point.
            Countdown stamina = new Countdown(UserData.powerTotalSec, now - 725000L, 12, 10);

            int added;
            float left = stamina.RefheshSurplusTime(out added);

            Assert.Equal(2, added);
            Assert.Equal(12, stamina.currentValue);
            Assert.Equal(0f, left);

            // Raising the cap to 60 restarts the wait: nothing is added and the time left is close
            // to a full period.
            stamina.ResetCurrentAndMax(12, 60);
            Assert.Equal(12, stamina.currentValue);
            left = stamina.RefheshSurplusTime(out added);
            Assert.Equal(0, added);
            Assert.InRange(left, UserData.powerTotalSec - 5f, UserData.powerTotalSec);
        }

        [Fact]
        public void LevelUpRecomputesTheStaminaCapAndExpBarAndShowsWhatItUnlocks()
        {
            ShippedDatabase.PutInPlace();
            FrameLoop.Reset();
            new GameObject("Camera");
            UserData player = new UserData();
            player.localLevelMax = 3;
            player.RefreshLevelData(1);
            player.SetLastPowerTime(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
            player.localExp = 90;

            // From level 1 with 90 exp, 400 more reaches the level cap of 3 with 140 exp left and
            // 500 needed for the next level; the stamina cap goes from 60 to 64.
            player.AddExp(400);

            Assert.Equal(3, player.localLevel);
            Assert.Equal(140, player.localExp);
            Assert.Equal(500, player.levelUpExp);
            Assert.Equal(64, player.staminaLimit);
            TeamLevelUpPopWindow window = GameObject.Find("Camera").GetComponentInChildren<TeamLevelUpPopWindow>();
            Assert.Equal("3", window.m_NewLevel.text);
            Assert.Equal("60", window.m_OldPowerLimit.text);
            Assert.Equal("64", window.m_NewPowerLimit.text);
            window.transform.Find("Confirm").SendMessage("OnClick");
            NewFunOpenWindow unlocked = GameObject.Find("Camera").GetComponentInChildren<NewFunOpenWindow>();
            Assert.Contains("Arena opens", unlocked.m_UILabel.text);
        }
    }
}
