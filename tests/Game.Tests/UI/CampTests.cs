using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using Game.Tests.Network;
using UI;
using UnityEngine;
using Xunit;
using static Game.Tests.UI.Guild;

namespace Game.Tests.UI
{
    /// <summary>
    /// The guild's mercenary camp against the stand-in's camp (op 10206: hero 1 stationed since long
    /// ago, hero 2 in a mine, two heroes of others): the objects are those of the camp's prefabs.
    /// </summary>
    public class CampTests
    {
        private Employ employ;
        private EmployMy my;
        private EmploySelectHero picker;
        private EmployComfire confirm;
        private EmployBackTeam backTeam;
        private EmployAll all;

        private void BuildCamp()
        {
            GameObject camp = Child(null, "EmployWindow");
            employ = camp.AddComponent<Employ>();
            camp.AddComponent<EmployNetwork>();
            employ.tween = camp.AddComponent<TweenAlpha>();
            employ.myEmployGroup = Child(camp, "MyGroup");
            employ.leftAll = Child(camp, "LeftAll");
            employ.rightMy = Child(camp, "RightMy");
            employ.rightAll = Child(camp, "RightAll");

            GameObject iconPrefab = Child(null, "EmployIcon");
            EmployIcon icon = iconPrefab.AddComponent<EmployIcon>();
            icon.employSettedGameObj = Child(iconPrefab, "Setted");
            icon.employSettedGameObj.AddComponent<EmploySetted>().levelLavel = Child<UILabel>(icon.employSettedGameObj, "Level");
            icon.employNoSettedGameObj = Child(iconPrefab, "NotSet");
            icon.portraitIcon = Portrait(iconPrefab);
            icon.portraitIcon.gameObject.AddComponent<EmployHeroId>();
            icon.employExpLabel = Child<UILabel>(iconPrefab, "Exp");
            icon.employTimeLabel = Child<UILabel>(iconPrefab, "Time");

            employ.employMy = Child(camp, "MyEmploy");
            my = employ.employMy.AddComponent<EmployMy>();
            my.grid = Child<UIGrid>(employ.employMy, "Grid");
            my.hasPlaceHeroCount = Child<UILabel>(employ.employMy, "Count");
            my.employIconPrefab = icon;

            my.selectHeroGameObj = Child(camp, "SelectHero");
            my.selectHeroGameObj.SetActive(false);
            picker = my.selectHeroGameObj.AddComponent<EmploySelectHero>();
            my.selectHeroGameObj.AddComponent<EmployNetwork>();
            picker.employMy = my;
            picker.grid = Child<UIGrid>(my.selectHeroGameObj, "Grid");
            picker.unLockPageAlpha = Child<TweenAlpha>(my.selectHeroGameObj, "Unlock");
            picker.lockPageAlpha = Child<TweenAlpha>(my.selectHeroGameObj, "Lock");
            GameObject smallHero = Child(null, "EmploySmallHero");
            picker.employSmallHero = smallHero.AddComponent<EmploySmallHero>();
            picker.employSmallHero.portraitIcon = Portrait(smallHero);
            picker.employSmallHero.nameLabel = Child<UILabel>(smallHero, "Name");
            picker.employSmallHero.levelLabel = Child<UILabel>(smallHero, "Level");
            smallHero.AddComponent<EmployHeroId>();
            picker.employComfireDialog = Child(my.selectHeroGameObj, "Confirm");
            confirm = picker.employComfireDialog.AddComponent<EmployComfire>();
            confirm.comfireFade = picker.employComfireDialog.AddComponent<TweenAlpha>();
            confirm.comfireScale = picker.employComfireDialog.AddComponent<TweenScale>();
            confirm.parent = picker;
            picker.employComfireDialog.SetActive(false);

            my.employBackTeamGameObj = Child(camp, "BackTeam");
            my.employBackTeamGameObj.AddComponent<EmployNetwork>();
            backTeam = my.employBackTeamGameObj.AddComponent<EmployBackTeam>();
            backTeam.fade = my.employBackTeamGameObj.AddComponent<TweenAlpha>();
            backTeam.scale = my.employBackTeamGameObj.AddComponent<TweenScale>();
            backTeam.ownerLabel = Child<UILabel>(my.employBackTeamGameObj, "Own");
            backTeam.calledLabel = Child<UILabel>(my.employBackTeamGameObj, "Called");
            my.employBackTeamGameObj.SetActive(false);

            employ.leftMy = Child(camp, "AllEmploy");
            all = employ.leftMy.AddComponent<EmployAll>();
            all.grid = Child<UIGrid>(employ.leftMy, "Grid");
            all.limitDirection = Child<UISlider>(employ.leftMy, "Slider");
            GameObject smallIcon = Child(null, "EmploySmallIcon");
            all.employSmallIconPrefab = smallIcon.AddComponent<EmploySmallIcon>();
            all.employSmallIconPrefab.portraitIcon = Portrait(smallIcon);
            all.employSmallIconPrefab.nameLabel = Child<UILabel>(smallIcon, "Name");
            all.employSmallIconPrefab.levelLabel = Child<UILabel>(smallIcon, "Level");
        }

        private List<EmployIcon> Slots()
        {
            List<EmployIcon> slots = new List<EmployIcon>();
            foreach (Transform child in my.grid.transform)
            {
                slots.Add(child.GetComponent<EmployIcon>());
            }
            return slots;
        }

        private EmployIcon Slot(int heroId)
        {
            return Slots().Find(s => s.employSettedGameObj.activeSelf && s.GetHeroID() == heroId);
        }

        private GameObject PickerEntry(int heroId)
        {
            foreach (Transform child in picker.grid.transform)
            {
                if (child.GetComponent<EmployHeroId>().heroId == heroId)
                {
                    return child.gameObject;
                }
            }
            return null;
        }

        [Fact]
        public void StationingAHeroAndRecallingOneWithItsEarnings()
        {
            using (StandIn server = Start())
            {
                UIHero.GetHeroById(1).exist = true;
                UIHero.GetHeroById(2).exist = true;
                UIHero.GetHeroById(3).exist = true;
                BuildCamp();

                employ.Init();
                StandIn.Frames(() => my.hasPlaceHeroCount.text == "1/3"); Assert.Equal("1/3", my.hasPlaceHeroCount.text);
                Assert.Equal(3, Slots().Count);
                EmployIcon stationed = Slot(1);
                Assert.Equal("120", stationed.employExpLabel.text);
                Assert.Equal("5", stationed.employSettedGameObj.GetComponent<EmploySetted>().levelLavel.text);

                my.OpenSelectHero();
                Assert.Null(PickerEntry(1));
                Assert.Equal(2, picker.grid.transform.childCount);
                Assert.Equal(3, picker.grid.transform.GetChild(0).GetComponent<EmployHeroId>().heroId);
                picker.OnClickHero(PickerEntry(3));
                Assert.True(confirm.gameObject.activeSelf);
                confirm.Ok();
                Assert.True(StandIn.Frames(() => my.hasPlaceHeroCount.text == "2/3"));
                FrameLoop.Step(0.02f);
                Assert.NotNull(Slot(3));
                Assert.Contains(UIEmploy.myEmploys, e => e.heroid == 3 && e.fightinstid == 10001 && e.nickName == "Player");
                Assert.Null(PickerEntry(3));

                my.OnClickBackTeamButton(stationed.portraitIcon.gameObject);
                Assert.True(StandIn.Frames(() => backTeam.gameObject.activeSelf && backTeam.ownerLabel.text == "120"));
                Assert.Equal("60", backTeam.calledLabel.text);
                Assert.Equal(5180, StaticData.LoginUserInfo.localMoney);
                my.OnSubmitBackTeam();
                Assert.Equal("1/3", my.hasPlaceHeroCount.text);
                Assert.Null(Slot(1));
                Assert.DoesNotContain(UIEmploy.myEmploys, e => e.heroid == 1);
            }
        }

        [Fact]
        public void TheCampRefusesAMiningHeroAnEarlyRecallAndAFullCamp()
        {
            using (StandIn server = Start())
            {
                StaticData.LoginUserInfo.vipLevel = 0;
                UIHero.GetHeroById(2).exist = true;
                UIHero.GetHeroById(3).exist = true;
                BuildCamp();
                employ.Init();
                Assert.True(StandIn.Frames(() => my.hasPlaceHeroCount.text == "1/2"));

                my.OpenSelectHero();
                Assert.Equal(2, picker.grid.transform.GetChild(1).GetComponent<EmployHeroId>().heroId);
                picker.OnClickHero(PickerEntry(2));
                Assert.Equal("This hero is mining", Popup());
                Assert.False(confirm.gameObject.activeSelf);

                picker.OnClickHero(PickerEntry(3));
                confirm.Ok();
                Assert.True(StandIn.Frames(() => my.hasPlaceHeroCount.text == "2/2"));

                my.OnClickBackTeamButton(Slot(3).portraitIcon.gameObject);
                Assert.Equal("No hero can be recalled", Popup());
                Assert.False(backTeam.gameObject.activeSelf);

                my.OpenSelectHero();
                Assert.Equal("Up to 2 heroes can be placed", Popup());
            }
        }

        [Fact]
        public void BrowsingTheOthersMercenariesListsThemStrongestFirstAndOpensOne()
        {
            using (StandIn server = Start())
            {
                GameObject pageManager = Child(null, "ManagerController");
                pageManager.AddComponent<PageManager>();
                GroupPage page = Child<GroupPage>(null, "GroupPage");
                BuildCamp();
                employ.Init();
                Assert.True(StandIn.Frames(() => UIEmploy.GetOtherEmployCount() == 2));

                employ.ClickAllEmployClose();
                List<EmploySmallIcon> icons = new List<EmploySmallIcon>();
                foreach (Transform child in all.grid.transform)
                {
                    icons.Add(child.GetComponent<EmploySmallIcon>());
                }
                Assert.Equal(new long[] { 10002, 10003, 10001 }, icons.ConvertAll(i => i.employId).ToArray());
                Assert.Equal("Lin", icons[0].nameLabel.text);
                Assert.Equal("8", icons[0].levelLabel.text);
                Assert.Equal("UI_hero_kuang_3", icons[0].portraitIcon.frame.spriteName);

                all.limitDirection.value = 0.25f;
                icons[0].OpenHeroClick();
                Assert.True(StandIn.Frames(() => page.optionParams.ContainsKey("slider")));
                Assert.Equal("0.25", page.optionParams["slider"]);
                UIHero hired = UIEmploy.GetGlanceEmployHeroInfoFromCache(10002, 2);
                Assert.Equal(8, hired.Level);
                Assert.Equal(10002, hired.OwnerPId);
            }
        }

        [Fact]
        public void HiringAMercenaryForEachKindOfBattle()
        {
            using (StandIn server = Start())
            {
                EmployBattleNetwork network = Child<EmployBattleNetwork>(null, "Hire");
                bool listed = false;
                network.AskCampHeros(() => listed = true);
                Assert.True(StandIn.Frames(() => listed));
                Assert.Equal(2, UIEmploy.GetBattleEmployCount());
                UIEmploy lin = UIEmploy.GetBattleEmployById(10002, 2);
                Assert.Equal(400, lin.cost);

                int hired = 0;
                network.ConfirmEmploy(10002, 2, 1, () => hired++);
                Assert.True(StandIn.Frames(() => hired == 1));
                Assert.Equal(2, UIEmploy.GetEmployHeroInst().heroId);
                Assert.True(UIEmploy.GetEmployHeroInst().IsEmploy);

                network.ConfirmYuanzhengEmploy(10002, 2, 2, () => hired++);
                Assert.True(StandIn.Frames(() => hired == 2));
                Assert.Equal(100f, UIEmploy.GetEmployExpeditionHeroInfo().expLevel);
                Assert.Equal(2, UIEmploy.GetExpeditionEmployHero().heroId);

                network.ConfirmMineralEmploy(10002, 2, 3, () => hired++);
                Assert.True(StandIn.Frames(() => hired == 3));
                Assert.Equal(10002, UIEmploy.GetMineralAttackEmployHeroInst().OwnerPId);
            }
        }
    }
}
