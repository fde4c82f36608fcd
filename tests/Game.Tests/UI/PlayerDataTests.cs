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

        private static UILabel Label(GameObject parent)
        {
            GameObject go = new GameObject("Label");
            go.transform.parent = parent.transform;
            return go.AddComponent<UILabel>();
        }

        [Fact]
        public void LevelUpRecomputesTheStaminaCapAndExpBarAndShowsWhatItUnlocks()
        {
            ShippedDatabase.PutInPlace();
            FrameLoop.Reset();
            new GameObject("Camera");
            GameObject levelUp = new GameObject("LevelUpPopWindow");
            levelUp.SetActive(false);
            TeamLevelUpPopWindow prefab = levelUp.AddComponent<TeamLevelUpPopWindow>();
            prefab.m_OldLevel = Label(levelUp);
            prefab.m_NewLevel = Label(levelUp);
            prefab.m_OldPower = Label(levelUp);
            prefab.m_NewPower = Label(levelUp);
            prefab.m_OldPowerLimit = Label(levelUp);
            prefab.m_NewPowerLimit = Label(levelUp);
            prefab.m_OldFriendLimit = Label(levelUp);
            prefab.m_NewFriendLimit = Label(levelUp);
            Resources.prefabs["UI/Popup/LevelUpPopWindow"] = levelUp;
            GameObject newFun = new GameObject("NewFunOpenWindow");
            newFun.SetActive(false);
            NewFunOpenWindow funPrefab = newFun.AddComponent<NewFunOpenWindow>();
            funPrefab.m_UISprite = new GameObject("Sprite").AddComponent<UISprite>();
            funPrefab.m_UISprite.transform.parent = newFun.transform;
            funPrefab.m_UITexture = new GameObject("Texture").AddComponent<UITexture>();
            funPrefab.m_UITexture.transform.parent = newFun.transform;
            funPrefab.m_UILabel = Label(newFun);
            Resources.prefabs["UI/Popup/NewFunOpenWindow"] = newFun;
            UserData player = new UserData();
            player.localLevelMax = 3;
            player.RefreshLevelData(1);
            player.SetLastPowerTime(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
            player.localExp = 90;

            player.AddExp(400);

            Assert.Equal(3, player.localLevel);
            Assert.Equal(140, player.localExp);
            Assert.Equal(500, player.levelUpExp);
            Assert.Equal(64, player.staminaLimit);
            TeamLevelUpPopWindow window = GameObject.Find("Camera").GetComponentInChildren<TeamLevelUpPopWindow>();
            Assert.Equal("3", window.m_NewLevel.text);
            Assert.Equal("60", window.m_OldPowerLimit.text);
            Assert.Equal("64", window.m_NewPowerLimit.text);
            window.Click();
            NewFunOpenWindow unlocked = GameObject.Find("Camera").GetComponentInChildren<NewFunOpenWindow>();
            Assert.Contains("Arena opens", unlocked.m_UILabel.text);
        }
    }
}
