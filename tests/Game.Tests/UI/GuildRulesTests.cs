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
    /// <summary>The rules the guild's jobs rest on: the rights of each role (Dict_Union_Role_Manager) and the checks of creating and setting up a guild.</summary>
    public class GuildRulesTests
    {
        private readonly Guild g = new Guild();
        private const string Main = "GroupMainWindow/";
        private const string Sub = Main + "MemberSubWindow/";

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
                Assert.True(On("Leader") && On("Elder") && On("Kick"));
                g.Click(Sub + "Kick");
                Assert.Equal("Kick Mo out of the guild?", Box<MessageBoxWidth2BtnController>().m_MessageLabel.text);
                OpenMember("Lin");
                Assert.Equal("Remove elder", g.Text(Sub + "Elder/Label"));
                Assert.True(On("Elder"));

                StaticData.unionData.unionAuthorizedFunctions = DictGroupBlo.GetHaveRoles(1);
                OpenMember("Mo");
                Assert.False(On("Leader"));
                Assert.False(On("Elder"));
                Assert.True(On("Kick"));
                g.Click(Main + "Manage");
                g.Click(Main + "ManageWindow/Dismiss");
                Assert.Equal("You have no permission", Popup());

                StaticData.unionData.mineUnionIdentity.personalLocationRoleId = 2;
                StaticData.unionData.unionAuthorizedFunctions = DictGroupBlo.GetHaveRoles(2);
                g.page.Refresh();
                Assert.False(g.Find(Main + "Manage").activeSelf);
                GroupMainWindow main = g.page.groupMainWindow.GetComponent<GroupMainWindow>();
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
            using (Recorder server = g.StartRecording())
            {
                g.OpenFromTheTown();
                Assert.True(StandIn.Frames(() => g.Text("JoinGroupWindow/CreateSubInfo/Cost") == "100"));
                g.Find<UIInput>("JoinGroupWindow/CreateSubInfo/Name").value = "Night Owls";
                g.Click("JoinGroupWindow/CreateSubInfo/Create");
                Assert.True(StandIn.Frames(() => g.page.groupMainWindow.activeSelf));
                CSCreateUnion create = server.Last<CSCreateUnion>();
                Assert.Equal("Night Owls", create.unionName);
                Assert.Equal(1, create.unionApplyType);
                Assert.Equal(2, create.unionIcon);
                Assert.Equal(32, create.unionLevLimit);

                g.Click(Main + "Manage");
                g.Click(Main + "ManageWindow/Settings");
                UIInput level = g.Find<UIInput>(Main + "SettingWindow/Level");
                level.value = string.Empty;
                g.Click(Main + "SettingWindow/Confirm");
                Assert.Equal("Enter a level", Message());
                level.value = "91";
                g.Click(Main + "SettingWindow/Confirm");
                Assert.Equal("The level must be from 32 to 90", Message());
                Assert.Null(server.Last<CSModifyUnion>());

                level.value = "90";
                g.Click(Main + "SettingWindow/Apply/Left");
                g.Click(Main + "SettingWindow/Confirm");
                Assert.True(StandIn.Frames(() => server.Last<CSModifyUnion>() != null));
                CSModifyUnion modify = server.Last<CSModifyUnion>();
                Assert.Equal(90, modify.unionLevLimit);
                Assert.Equal(0, modify.unionApplyType);
                Assert.Equal(9, modify.unionId);
                Assert.Equal("Player's Guild", modify.unionName);
            }
        }
    }
}
