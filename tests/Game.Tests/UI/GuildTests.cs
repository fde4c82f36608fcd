using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Com.Game.Module.Widget;
using Game.Tests.Network;
using UI;
using UnityEngine;
using Xunit;
using static Game.Tests.UI.Guild;

namespace Game.Tests.UI
{
    /// <summary>
    /// The guild's page and windows, from the shipped view, against the stand-in: the guilds to join
    /// (op 10164), the player's new guild (10166: the player leads Lin, an elder, and Mo), its applications
    /// (10170: Su and Wei) and so on.
    /// </summary>
    public class GuildTests
    {
        /// <summary>
        /// xUnit builds a new instance of the test class for each fact, so each test gets its own
        /// helper and its pages and page fields.
        /// </summary>
        private readonly Guild g = new Guild();
        /// <summary>
        /// Path prefix of the main window under the page; Sub below builds on it.
        /// </summary>
        private const string Main = "GroupMainWindow/";

        /// <summary>
        /// Maps the SimpleGrid's m_grid row objects, in grid order, to component T; a row without T
        /// gives null at its place.
        /// </summary>
        private List<T> Rows<T>(string grid) where T : Component
        {
            // Read anew on each call, so after a reply rebuilds the grid the tests call Rows again
            // rather than reuse an older list, as at 319 and 320.
            return g.Find<SimpleGrid>(grid).m_grid.ConvertAll(r => r.GetComponent<T>());
        }

        [Fact]
        public void FindingAGuildAndApplyingToIt()
        {
            using (StandIn server = g.Start())
            {
                g.OpenFromTheTown();
                Assert.True(g.page.joinGroupWindow.activeSelf);
                Assert.False(g.page.groupMainWindow.activeSelf);
                List<UnionListItem> unions = Rows<UnionListItem>("JoinGroupWindow/Grid");
                Assert.Equal(new[] { "Iron Wolves", "Jade Cranes" }, unions.ConvertAll(u => u.nameLabel.text).ToArray());
                Assert.Equal("12/50", unions[0].memberLabel.text);

                // With the number box still empty, Check shows a message box at once, before any
                // request, so no frames are waited for.
                g.Click("JoinGroupWindow/CheckSubInfo/Check");
                Assert.Equal("Enter a guild number", Message());
                g.Find<UIInput>("JoinGroupWindow/CheckSubInfo/Number").value = "7";
                g.Click("JoinGroupWindow/CheckSubInfo/Check");
                // With "7" entered the check does go to the server, so the test waits for the
                // Found block to appear.
                Assert.True(StandIn.Frames(() => g.Find("JoinGroupWindow/CheckSubInfo/Found").activeSelf));
                Assert.Equal("Iron Wolves", g.Text("JoinGroupWindow/CheckSubInfo/Found/Name"));
                Assert.Equal("7", g.Text("JoinGroupWindow/CheckSubInfo/Found/Id"));

                g.Click("JoinGroupWindow/CheckSubInfo/Found/Apply");
                Assert.True(StandIn.Frames(() => Popup() == "Application sent"));
            }
        }

        [Fact]
        public void CreatingAGuildOpensItsMainWindow()
        {
            using (StandIn server = g.Start())
            {
                g.OpenFromTheTown();
                // The creation cost fills in only after the page has opened, hence the wait before
                // typing a name.
                Assert.True(StandIn.Frames(() => g.Text("JoinGroupWindow/CreateSubInfo/Cost") == "100"));
                g.Find<UIInput>("JoinGroupWindow/CreateSubInfo/Name").value = "Player's Guild";

                g.Click("JoinGroupWindow/CreateSubInfo/Create");
                Assert.True(StandIn.Frames(() => g.page.groupMainWindow.activeSelf));
                Assert.False(g.page.joinGroupWindow.activeSelf);
                // Setup gives the player 100 rubies (localGold) and the cost reads 100, so
                // creating leaves 100 - 100 = 0.
                Assert.Equal(0, StaticData.LoginUserInfo.localGold);
                Assert.Equal("Player's Guild", g.Text(Main + "Name"));
                Assert.Equal("1", g.Text(Main + "Level"));
                Assert.Equal("3/50", g.Text(Main + "Members"));
                Assert.Equal("Notice", g.Text(Main + "Notice"));
                List<MemberListItem> members = Rows<MemberListItem>(Main + "Grid");
                // The grid lists Lin, Mo, then the player, so members[0] is Lin, the elder.
                Assert.Equal(new[] { "Lin", "Mo", "Player" }, members.ConvertAll(m => Text(m.nameLabel)).ToArray());
                Assert.Equal("Elder", Text(members[0].postLabel));
                Assert.True(g.Find(Main + "Manage").activeSelf);
            }
        }

        [Fact]
        public void ApplicationsAcceptedAndRefused()
        {
            using (StandIn server = g.Start())
            {
                g.OpenOwnGuild();
                g.Click(Main + "Manage");
                g.Click(Main + "ManageWindow/Applications");
                // Choosing Applications closes the manage window before the apply window's rows
                // arrive.
                Assert.False(g.Find(Main + "ManageWindow").activeSelf);
                Assert.True(StandIn.Frames(() => Rows<ApplyListItem>(Main + "ApplyWindow/Grid").Count == 2));
                List<ApplyListItem> rows = Rows<ApplyListItem>(Main + "ApplyWindow/Grid");
                Assert.Equal("Su", rows[0].name.text);
                Assert.Equal("6", rows[0].level.text);
                Assert.Equal("1 / 1", g.Text(Main + "ApplyWindow/Pages"));

                // Accepting Su drops the list from 2 to 1 and adds him as a member, so the count
                // goes 3 to 4 in both unionMemberList and the "4/50" label.
                Click(rows[0].agreeButton);
                Assert.True(StandIn.Frames(() => Rows<ApplyListItem>(Main + "ApplyWindow/Grid").Count == 1));
                Assert.Equal("Wei", Rows<ApplyListItem>(Main + "ApplyWindow/Grid")[0].name.text);
                Assert.Equal(4, StaticData.unionData.unionMemberList.Count);
                Assert.Equal("4/50", g.Text(Main + "Members"));

                // Taken fresh, because after the first reply the grid holds only Wei.
                Click(Rows<ApplyListItem>(Main + "ApplyWindow/Grid")[0].refuseButton);
                Assert.True(StandIn.Frames(() => Rows<ApplyListItem>(Main + "ApplyWindow/Grid").Count == 0));
                Assert.Empty(StaticData.unionData.myApplyList);
            }
        }

        [Fact]
        public void ManagingAMemberPromotesHim()
        {
            using (StandIn server = g.Start())
            {
                g.OpenOwnGuild();
                g.Click(Main + "Manage");
                g.Click(Main + "ManageWindow/Members");
                List<MemberControllerItem> rows = Rows<MemberControllerItem>(Main + "MemberWindow/Grid");
                // The player's own row gets no click handler, so he cannot open the member window
                // on himself.
                Assert.Null(rows.Find(r => r.Member.playerId == 10001).clickHandler);

                Click(rows.Find(r => r.Member.playerName == "Mo").gameObject);
                Assert.True(g.Find(Main + "MemberSubWindow").activeSelf);
                Assert.Equal("Make elder", g.Text(Main + "MemberSubWindow/Elder/Label"));
                g.Click(Main + "MemberSubWindow/Elder");
                Assert.True(StandIn.Frames(() => !g.Find(Main + "MemberSubWindow").activeSelf));
                // After Make elder, Mo's role id becomes 1 and his rebuilt row then reads Elder.
                Assert.Equal(1, StaticData.unionData.unionMemberList.Find(m => m.playerName == "Mo").personalLocationRoleId);
                rows = Rows<MemberControllerItem>(Main + "MemberWindow/Grid");
                Assert.Equal("Elder", Text(rows.Find(r => r.Member.playerName == "Mo").postLabel));
            }
        }

        [Fact]
        public void TheNoticeTheSettingsAndTheEmblem()
        {
            using (StandIn server = g.Start())
            {
                // Both emblem items are added before opening, in the order 12003 then 12001; the
                // chooser at 376 lists them as 12001, 12003.
                StaticData.AddEquipment(new Dictionary<int, int> { { 12003, 1 }, { 12001, 1 } });
                g.OpenOwnGuild();
                g.Click(Main + "Manage");
                g.Click(Main + "ManageWindow/Notice");
                g.Find<UIInput>(Main + "NoticeWindow/Input").value = "Meet at dusk";
                g.Click(Main + "NoticeWindow/Confirm");
                Assert.True(StandIn.Frames(() => !g.Find(Main + "NoticeWindow").activeSelf));
                Assert.Equal("Notice changed", Message());
                Assert.Equal("Meet at dusk", g.Text(Main + "Notice"));

                g.Click(Main + "Manage");
                g.Click(Main + "ManageWindow/Settings");
                Assert.Equal("By approval", g.Text(Main + "SettingWindow/Apply/Label"));
                Assert.Equal("32", g.Find<UIInput>(Main + "SettingWindow/Level").value);
                GroupSettingWindow settings = g.Find<GroupSettingWindow>(Main + "SettingWindow");
                // The settings window starts on the guild's current emblem, 12001.
                Assert.Equal("12001", settings.groupIcon.name);

                g.Click(Main + "SettingWindow/ChangeIcon");
                List<GameObject> emblems = g.Find<SimpleGrid>("GroupHeadChoseWindow/Grid").m_grid;
                Assert.Equal(new[] { "12001", "12003" }, emblems.ConvertAll(i => i.name).ToArray());
                // Picking the second emblem closes the chooser and sets the settings icon to
                // 12003, with its sprite.
                Click(emblems[1]);
                Assert.False(g.Find("GroupHeadChoseWindow").activeSelf);
                Assert.Equal("12003", settings.groupIcon.name);
                Assert.Equal("icon_bow", settings.groupIcon.GetComponent<TemplateIcon>().m_icon.spriteName);

                // One click on Right, from "By approval", followed by confirming, leaves the
                // stored apply type at 2.
                g.Click(Main + "SettingWindow/Apply/Right");
                g.Find<UIInput>(Main + "SettingWindow/Level").value = "40";
                g.Click(Main + "SettingWindow/Confirm");
                Assert.True(StandIn.Frames(() => !g.Find(Main + "SettingWindow").activeSelf));
                Assert.Equal(40, StaticData.unionData.unionData.unionLevLimit);
                Assert.Equal(2, StaticData.unionData.unionData.unionApplyType);
            }
        }

        [Fact]
        public void WorshipGivenAndItsRewardTaken()
        {
            using (StandIn server = g.Start())
            {
                g.OpenOwnGuild();
                List<MemberListItem> rows = Rows<MemberListItem>(Main + "Grid");
                // Lin's row offers worship; the third row, the player's own, does not.
                Assert.True(rows[0].worshipButton.activeSelf);
                Assert.False(rows[2].worshipButton.activeSelf);

                Click(rows[0].worshipButton);
                Assert.True(g.Find(Main + "WorshipToOtherWindow").activeSelf);
                g.Click(Main + "WorshipToOtherWindow/1");
                Assert.True(StandIn.Frames(() => !g.Find(Main + "WorshipToOtherWindow").activeSelf));
                // Worship option 1 takes 5000 down to 4000 gold and leaves power at 35.
                Assert.Equal(4000, StaticData.LoginUserInfo.localMoney);
                Assert.Equal(35, StaticData.LoginUserInfo.currentPower);

                g.Click(Main + "Worship");
                // The reward label fills in from the server's reply, so the test waits for it to
                // read 300.
                Assert.True(StandIn.Frames(() => g.Text(Main + "WorshipWindow/Reward") == "300"));
                Assert.Equal("2", g.Text(Main + "WorshipWindow/Times"));
                g.Click(Main + "WorshipWindow/GetReward");
                Assert.True(StandIn.Frames(() => g.Find(Main + "RewardWindow").activeSelf));
                Assert.Equal("300", g.Text(Main + "RewardWindow/Amount"));
                // Taking the 300 reward brings the 4000 left after worshipping to 4300, and the
                // reward label drops to 0.
                Assert.Equal(4300, StaticData.LoginUserInfo.localMoney);
                Assert.Equal("0", g.Text(Main + "WorshipWindow/Reward"));

                // The info's 2 left of 2 leaves none done: the rows built again still offer a worship.
                g.Click(Main + "WorshipWindow/Close");
                // todayTotalWorshipTimes is 2 from Setup; the page is rebuilt so the rows are read
                // from that info again.
                g.page.Refresh();
                Assert.True(Rows<MemberListItem>(Main + "Grid")[0].worshipButton.activeSelf);
            }
        }

        [Fact]
        public void LeavingAndDisbanding()
        {
            using (StandIn server = g.Start())
            {
                g.OpenOwnGuild();
                // As leader the player may not leave; he has to dismiss instead.
                g.Click(Main + "Leave");
                Assert.Equal("You have no permission", Popup());
                g.Click(Main + "Manage");
                g.Click(Main + "ManageWindow/Dismiss");
                g.Click(Main + "DismissWindow/Confirm");
                Assert.True(StandIn.Frames(() => g.page.joinGroupWindow.activeSelf));
                Assert.False(StaticData.unionData.isInUnion);

                g.Click("JoinGroupWindow/CreateSubInfo/Create");
                Assert.True(StandIn.Frames(() => g.page.groupMainWindow.activeSelf));
                // After creating again, the rights are swapped for role 2's set, under which Leave
                // goes through.
                StaticData.unionData.unionAuthorizedFunctions = Com.Cyvenex.H1.Blo.DictGroupBlo.GetHaveRoles(2);
                g.Click(Main + "Leave");
                Assert.True(StandIn.Frames(() => g.page.joinGroupWindow.activeSelf));
                // Leaving empties the held member list as well as returning to the join window.
                Assert.Empty(StaticData.unionData.unionMemberList);
            }
        }

        // The rules the jobs rest on: the rights of each role (Dict_Union_Role_Manager), the checks of creating and setting up a guild.
        private const string Sub = Main + "MemberSubWindow/";

        /// <summary>
        /// Goes through Manage and Members, then clicks every row whose name matches. With no match
        /// the sub window stays closed and the assertion at the end fails.
        /// </summary>
        private void OpenMember(string name)
        {
            g.Click(Main + "Manage");
            g.Click(Main + "ManageWindow/Members");
            foreach (GameObject row in g.Find<SimpleGrid>(Main + "MemberWindow/Grid").m_grid)
            {
                if (row.GetComponent<MemberControllerItem>().Member.playerName == name)
                {
                    Click(row);
                }
            }
            Assert.True(g.Find(Main + "MemberSubWindow").activeSelf);
        }

        /// <summary>
        /// A sub window button counts as available when its BoxCollider is enabled.
        /// </summary>
        private bool On(string button)
        {
            return g.Find<BoxCollider>(Sub + button).enabled;
        }

        [Fact]
        public void MemberManagementFollowsTheRightsOfTheRole()
        {
            using (StandIn server = g.Start())
            {
                g.OpenOwnGuild();
                OpenMember("Mo");
                // As leader, every action on Mo is available. Kick first asks for confirmation in
                // a two-button message box.
                Assert.True(On("Leader") && On("Elder") && On("Kick"));
                g.Click(Sub + "Kick");
                Assert.Equal("Kick Mo out of the guild?", Box<MessageBoxWidth2BtnController>().m_MessageLabel.text);
                OpenMember("Lin");
                // On an elder, the Elder button turns into Remove elder.
                Assert.Equal("Remove elder", g.Text(Sub + "Elder/Label"));
                Assert.True(On("Elder"));

                // Only the rights set changes to role 1's, and the player's role id stays. That is
                // enough to grey out Leader and Elder but keep Kick, and to refuse Dismiss.
                StaticData.unionData.unionAuthorizedFunctions = DictGroupBlo.GetHaveRoles(1);
                OpenMember("Mo");
                Assert.False(On("Leader"));
                Assert.False(On("Elder"));
                Assert.True(On("Kick"));
                g.Click(Main + "Manage");
                g.Click(Main + "ManageWindow/Dismiss");
                Assert.Equal("You have no permission", Popup());

                // Role id and rights are both set to 2 before Refresh, which hides the Manage
                // button.
                StaticData.unionData.mineUnionIdentity.personalLocationRoleId = 2;
                StaticData.unionData.unionAuthorizedFunctions = DictGroupBlo.GetHaveRoles(2);
                g.page.Refresh();
                Assert.False(g.Find(Main + "Manage").activeSelf);
                GroupMainWindow main = g.page.groupMainWindow.GetComponent<GroupMainWindow>();
                // Called directly, past the hidden button, the apply handler still checks the
                // rights and opens no window.
                main.OnManageApplyButtonClick();
                Assert.Equal("You have no permission", Popup());
                Assert.False(g.Find(Main + "ApplyWindow").activeSelf);
            }
        }

        [Fact]
        public void OnlyALevelOneGuildIsDismissed()
        {
            using (StandIn server = g.Start())
            {
                g.OpenOwnGuild();
                // Raising the held level to 3 is enough for the client to refuse the dismissal. It
                // closes the confirm window and the player stays in the guild.
                StaticData.unionData.unionData.unionLv = 3;
                g.Click(Main + "Manage");
                g.Click(Main + "ManageWindow/Dismiss");
                g.Click(Main + "DismissWindow/Confirm");
                Assert.Equal("Only a guild at level 1 can be dismissed", Popup());
                Assert.False(g.Find(Main + "DismissWindow").activeSelf);
                Assert.True(StaticData.unionData.isInUnion);
            }
        }

        [Fact]
        public void TheCreationAndTheSettingsSendWhatThePlayerChose()
        {
            // The Recorder keeps each request, so the messages themselves can be read back with
            // Last.
            using (Recorder server = g.StartRecording())
            {
                g.OpenFromTheTown();
                Assert.True(StandIn.Frames(() => g.Text("JoinGroupWindow/CreateSubInfo/Cost") == "100"));
                g.Find<UIInput>("JoinGroupWindow/CreateSubInfo/Name").value = "Night Owls";
                g.Click("JoinGroupWindow/CreateSubInfo/Create");
                Assert.True(StandIn.Frames(() => g.page.groupMainWindow.activeSelf));
                CSCreateUnion create = server.Last<CSCreateUnion>();
                Assert.Equal("Night Owls", create.unionName);
                // With nothing else chosen, the creation request carries apply type 1, icon 2 and
                // a level limit of 32.
                Assert.Equal(1, create.unionApplyType);
                Assert.Equal(2, create.unionIcon);
                Assert.Equal(32, create.unionLevLimit);

                g.Click(Main + "Manage");
                g.Click(Main + "ManageWindow/Settings");
                UIInput level = g.Find<UIInput>(Main + "SettingWindow/Level");
                // An empty level and 91 are both turned down before sending. The range shown is 32
                // to 90, and Last finds no modify request.
                level.value = string.Empty;
                g.Click(Main + "SettingWindow/Confirm");
                Assert.Equal("Enter a level", Message());
                level.value = "91";
                g.Click(Main + "SettingWindow/Confirm");
                Assert.Equal("The level must be from 32 to 90", Message());
                Assert.Null(server.Last<CSModifyUnion>());

                // 90 is the upper bound and passes; Left, from the saved setting, makes the apply
                // type 0.
                level.value = "90";
                g.Click(Main + "SettingWindow/Apply/Left");
                g.Click(Main + "SettingWindow/Confirm");
                Assert.True(StandIn.Frames(() => server.Last<CSModifyUnion>() != null));
                CSModifyUnion modify = server.Last<CSModifyUnion>();
                Assert.Equal(90, modify.unionLevLimit);
                Assert.Equal(0, modify.unionApplyType);
                // Besides the chosen values, the modify request carries guild id 9 and the name
                // "Player's Guild".
                Assert.Equal(9, modify.unionId);
                Assert.Equal("Player's Guild", modify.unionName);
            }
        }
    }
}
