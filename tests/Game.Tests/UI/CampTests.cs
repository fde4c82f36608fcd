using System.Collections.Generic;
using Game.Tests.Network;
using UI;
using UnityEngine;
using Xunit;
using static Game.Tests.UI.Guild;

namespace Game.Tests.UI
{
    /// <summary>
    /// The guild's mercenary camp, from the guild page's shipped view, against the stand-in's camp
    /// (op 10206: the player's hero 1 stationed since long ago, hero 2 in a mine, Lin's and Mo's heroes).
    /// </summary>
    public class CampTests : System.IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts with its own Guild
        /// helper.
        /// </summary>
        private readonly Guild g = new Guild();

        /// <summary>The heroes a test gave the player go back, as the hero records outlive a test.</summary>
        public void Dispose()
        {
            // Both heroes are reset even when a test only owned one. Otherwise ownership would
            // carry into the next test.
            UIHero.GetHeroById(1).exist = false;
            UIHero.GetHeroById(2).exist = false;
        }
        /// <summary>
        /// Every camp path below is under this prefix, with its trailing slash.
        /// </summary>
        private const string Camp = "GroupMainWindow/EmployWindow/";

        private void OpenCamp(string count)
        {
            g.OpenOwnGuild();
            g.Click("GroupMainWindow/Camp");
            // The count label reads placed/capacity, for example "1/3". On failure, the assert's
            // message gives the label's actual text.
            Assert.True(StandIn.Frames(() => g.Text(Camp + "MyEmploy/Count") == count), g.Text(Camp + "MyEmploy/Count"));
        }

        private List<EmployIcon> Slots()
        {
            List<EmployIcon> slots = new List<EmployIcon>();
            // Every slot child is collected, empty ones included. Callers tell a filled slot by
            // employSettedGameObj being active.
            foreach (Transform child in g.Find(Camp + "MyEmploy/Grid").transform)
            {
                slots.Add(child.GetComponent<EmployIcon>());
            }
            return slots;
        }

        private EmployIcon Slot(int heroId)
        {
            // Returns null when no filled slot holds that hero, which is how a recall is checked.
            return Slots().Find(s => s.employSettedGameObj.activeSelf && s.GetHeroID() == heroId);
        }

        private List<int> Picker()
        {
            List<int> heroes = new List<int>();
            // Hero ids come in the picker grid's child order, so list asserts also check the
            // order.
            foreach (Transform child in g.Find(Camp + "SelectHero/Grid").transform)
            {
                heroes.Add(child.GetComponent<EmployHeroId>().heroId);
            }
            return heroes;
        }

        private GameObject PickerEntry(int heroId)
        {
            foreach (Transform child in g.Find(Camp + "SelectHero/Grid").transform)
            {
                if (child.GetComponent<EmployHeroId>().heroId == heroId)
                {
                    return child.gameObject;
                }
            }
            // Null when the hero is not offered in the picker.
            return null;
        }

        [Fact]
        public void RecallingAHeroWithItsEarningsAndStationingIt()
        {
            using (StandIn server = g.Start())
            {
                UIHero.GetHeroById(1).exist = true;
                OpenCamp("1/3");
                Assert.Equal(3, Slots().Count);
                EmployIcon stationed = Slot(1);
                Assert.Equal("120", stationed.employExpLabel.text);
                Assert.Equal("5", stationed.employSettedGameObj.GetComponent<EmploySetted>().levelLavel.text);

                Click(stationed.portraitIcon.gameObject);
                Assert.True(StandIn.Frames(() => g.Find(Camp + "BackTeam").activeSelf));
                Assert.Equal("120", g.Text(Camp + "BackTeam/Own"));
                Assert.Equal("60", g.Text(Camp + "BackTeam/Called"));
                // The money is read once the recall box is showing, before Ok is pressed.
                Assert.Equal(5180, StaticData.LoginUserInfo.localMoney);
                g.Click(Camp + "BackTeam/Ok");
                // After Ok, the count drops to 0/3, and the hero's record leaves both the slot and
                // UIEmploy.myEmploys.
                Assert.Equal("0/3", g.Text(Camp + "MyEmploy/Count"));
                Assert.Null(Slot(1));
                Assert.DoesNotContain(UIEmploy.myEmploys, e => e.heroid == 1);

                g.Click(Camp + "MyEmploy/Add");
                Assert.Equal(new List<int> { 1 }, Picker());
                Click(PickerEntry(1));
                g.Click(Camp + "SelectHero/Confirm/Ok");
                Assert.True(StandIn.Frames(() => g.Text(Camp + "MyEmploy/Count") == "1/3"));
                // 120 frames of 0.02 s, 2.4 s, give the picker time to close after the count
                // updates.
                FrameLoop.Run(120, 0.02f);
                Assert.False(g.Find(Camp + "SelectHero").activeSelf);
                // A hero stationed again starts with no earnings.
                Assert.Equal("0", Slot(1).employExpLabel.text);
                // The new record carries the player's own instance id and nickname.
                Assert.Contains(UIEmploy.myEmploys, e => e.heroid == 1 && e.fightinstid == 10001 && e.nickName == "Player");

                Click(Slot(1).portraitIcon.gameObject);
                // With nothing earned yet, a recall is refused with a popup and the recall box
                // stays shut.
                Assert.Equal("No hero can be recalled", Popup());
                Assert.False(g.Find(Camp + "BackTeam").activeSelf);
            }
        }

        [Fact]
        public void TheCampRefusesAMiningHeroAndAFullCamp()
        {
            using (StandIn server = g.Start())
            {
                // VIP level 0 gives a capacity of one, so one stationed hero already fills the
                // camp ("1/1").
                StaticData.LoginUserInfo.vipLevel = 0;
                UIHero.GetHeroById(1).exist = true;
                UIHero.GetHeroById(2).exist = true;
                OpenCamp("1/1");
                g.Click(Camp + "MyEmploy/Add");
                // A full camp refuses Add with a popup and keeps the picker shut.
                Assert.Equal("Up to 1 heroes can be placed", Popup());
                Assert.False(g.Find(Camp + "SelectHero").activeSelf);

                Click(Slot(1).portraitIcon.gameObject);
                Assert.True(StandIn.Frames(() => g.Find(Camp + "BackTeam").activeSelf));
                g.Click(Camp + "BackTeam/Ok");
                // Once the recall frees the only slot, that slot's empty button opens the picker.
                Click(Slots()[0].employNoSettedGameObj);
                Assert.Equal(new List<int> { 1, 2 }, Picker());
                Click(PickerEntry(2));
                // Hero 2 is listed but refused, and the confirm step never appears for it.
                Assert.Equal("This hero is mining", Popup());
                Assert.False(g.Find(Camp + "SelectHero/Confirm").activeSelf);
            }
        }

        [Fact]
        public void BrowsingTheOthersMercenariesListsThemStrongestFirstAndOpensOne()
        {
            using (StandIn server = g.Start())
            {
                OpenCamp("1/3");
                g.Click(Camp + "ToAll");
                List<EmploySmallIcon> icons = new List<EmploySmallIcon>();
                foreach (Transform child in g.Find(Camp + "AllEmploy/Grid").transform)
                {
                    icons.Add(child.GetComponent<EmploySmallIcon>());
                }
                Assert.Equal(new long[] { 10002, 10003, 10001 }, icons.ConvertAll(i => i.employId).ToArray());
                Assert.Equal("Lin", icons[0].nameLabel.text);
                Assert.Equal("8", icons[0].levelLabel.text);
                Assert.Equal("UI_hero_kuang_3", icons[0].portraitIcon.frame.spriteName);

                g.Find<UISlider>(Camp + "AllEmploy/Slider").value = 0.25f;
                Click(icons[0].gameObject);
                Assert.True(StandIn.Frames(() => g.page.optionParams.ContainsKey("slider")));
                // Opening a mercenary stores the slider's position in the page's optionParams as a
                // string, "0.25".
                Assert.Equal("0.25", g.page.optionParams["slider"]);
                // The mercenary's hero is then in the cache under its owner's id and hero id.
                UIHero hired = UIEmploy.GetGlanceEmployHeroInfoFromCache(10002, 2);
                Assert.Equal(8, hired.Level);
                Assert.Equal(10002, hired.OwnerPId);
            }
        }

        [Fact]
        public void HiringAMercenaryForEachKindOfBattle()
        {
            using (StandIn server = g.Start())
            {
                EmployBattleNetwork network = new GameObject("Hire").AddComponent<EmployBattleNetwork>();
                bool listed = false;
                network.AskCampHeros(() => listed = true);
                // The listing must arrive before any hire, because the checks that follow read the
                // battle mercenaries it fills.
                Assert.True(StandIn.Frames(() => listed));
                Assert.Equal(2, UIEmploy.GetBattleEmployCount());
                Assert.Equal(400, UIEmploy.GetBattleEmployById(10002, 2).cost);

                int hired = 0;
                network.ConfirmEmploy(10002, 2, 1, () => hired++);
                // Each hire is waited on until its callback has counted it, so the three hires
                // reach the server one after another.
                Assert.True(StandIn.Frames(() => hired == 1));
                Assert.Equal(2, UIEmploy.GetEmployHeroInst().heroId);
                Assert.True(UIEmploy.GetEmployHeroInst().IsEmploy);

                network.ConfirmYuanzhengEmploy(10002, 2, 2, () => hired++);
                Assert.True(StandIn.Frames(() => hired == 2));
                // The expedition hire fills its own record and hero, apart from the plain battle
                // hire.
                Assert.Equal(100f, UIEmploy.GetEmployExpeditionHeroInfo().expLevel);
                Assert.Equal(2, UIEmploy.GetExpeditionEmployHero().heroId);

                network.ConfirmMineralEmploy(10002, 2, 3, () => hired++);
                Assert.True(StandIn.Frames(() => hired == 3));
                // The mineral hire keeps the owner's player id on the hired hero.
                Assert.Equal(10002, UIEmploy.GetMineralAttackEmployHeroInst().OwnerPId);
            }
        }
    }
}
