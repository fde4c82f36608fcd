using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using Game.Tests.Network;
using NetWork.Layer;
using UI;
using UnityEngine;
using Xunit;
using static Game.Tests.UI.Guild;

namespace Game.Tests.UI
{
    /// <summary>
    /// The guild's page and windows against the stand-in: the guilds to join (op 10164), the player's
    /// new guild (10166: the player leads Lin, an elder, and Mo), its applications (10170) and so on.
    /// </summary>
    public class GuildTests
    {
        private PageManager pages;
        private GroupMainWindow main;

        /// <summary>The guild page's prefab, handed in by its path, as the page manager loads it.</summary>
        private void GroupPagePrefab()
        {
            pages = Child(null, "ManagerController").AddComponent<PageManager>();
            GameObject prefab = Child(null, "GroupPagePrefab");
            prefab.SetActive(false);
            GroupPage page = prefab.AddComponent<GroupPage>();
            Resources.prefabs["UI/Page/GroupPage"] = prefab;

            GameObject memberRow = Window<MemberListItem>(null, "MemberListItem", true).gameObject;
            GameObject unionRow = Window<UnionListItem>(null, "UnionListItem", true).gameObject;
            GameObject applyRow = Window<ApplyListItem>(null, "ApplyListItem", true).gameObject;
            GameObject controlRow = Window<MemberControllerItem>(null, "MemberControllerItem", true).gameObject;
            GameObject emblem = Window<TemplateIcon>(null, "Emblem", true).gameObject;

            page.joinGroupWindow = Window<PartInGroupWindow>(prefab, "JoinGroupWindow", true, w => w.itemTemplate = unionRow).gameObject;
            GroupHeadChoseWindow heads = Window<GroupHeadChoseWindow>(prefab, "GroupHeadChoseWindow", false, w => w.iconTemplate = emblem);
            Window<CheckSubInfo>(page.joinGroupWindow, "CheckSubInfo", true, w => w.isOk = Window<UnionListItem>(null, "isOk", true).gameObject);
            Window<CreateSubInfo>(page.joinGroupWindow, "CreateSubInfo", true, w =>
            {
                w.createSubNotice = Child(w.gameObject, "1");
                w.createSubIcon = Window<TemplateIcon>(w.gameObject, "createSubIcon", true).gameObject;
                w.grouheadChange = heads.gameObject;
            });

            main = Window<GroupMainWindow>(prefab, "GroupMainWindow", true, w =>
            {
                w.groupIcon = Window<TemplateIcon>(w.gameObject, "groupIcon", true).gameObject;
                w.memberItemTemplate = memberRow;
                w.applyWindow = Window<ApplyController>(w.gameObject, "applyWindow", false, a => a.listItem = applyRow).gameObject;
                w.memberManageWindow = Window<MemberController>(w.gameObject, "memberManageWindow", false, m =>
                {
                    m.itemTemplate = controlRow;
                    m.subWindow = Window<MemberControllerSubWindow>(w.gameObject, "subWindow", false, s => s.memberController = m).gameObject;
                }).gameObject;
                w.noticeWindow = Window<ChangeNoticeWindow>(w.gameObject, "noticeWindow", false).gameObject;
                w.settingWindow = Window<GroupSettingWindow>(w.gameObject, "settingWindow", false, s =>
                {
                    s.applySelector = Window<SelectFromMutiLabel>(s.gameObject, "applySelector", true).gameObject;
                    s.groupIcon = Window<TemplateIcon>(s.gameObject, "groupIcon", true).gameObject;
                    s.headChoseWindow = heads.gameObject;
                }).gameObject;
                w.worshipWindow = Window<WorshipWindow>(w.gameObject, "worshipWindow", false, ww =>
                    ww.rewardWindow = Window<GetWorshipRewardWindow>(w.gameObject, "rewardWindow", false)).gameObject;
                w.worshipToOtherWindow = Window<WorShipToOtherWindow>(w.gameObject, "worshipToOtherWindow", false).gameObject;
                w.dismissWindow = Window<DismissGroupWindow>(w.gameObject, "dismissWindow", false).gameObject;
                w.manageWindow = Window<ManageSubWindow>(w.gameObject, "manageWindow", false).gameObject;
            });
            page.groupMainWindow = main.gameObject;
        }

        /// <summary>The town's guild button, once the guild module is open: op 10164, then the page.</summary>
        private GroupPage OpenFromTheTown()
        {
            GroupPagePrefab();
            UnionData.AskMyUnionInfo(new HttpHandler(Town.AskMyUnionInfoCallBack));
            Assert.True(StandIn.Frames(() => pages.CurShowPage != null));
            FrameLoop.Step(0.02f);
            GroupPage page = pages.CurShowPage.GetComponent<GroupPage>();
            main = page.groupMainWindow.GetComponent<GroupMainWindow>();
            return page;
        }

        /// <summary>The page open on the player's new guild (op 10166, the create button).</summary>
        private GroupPage OpenOwnGuild()
        {
            GroupPage page = OpenFromTheTown();
            page.joinGroupWindow.GetComponentInChildren<CreateSubInfo>().OnCreateConfirmButtonClick();
            Assert.True(StandIn.Frames(() => main.gameObject.activeSelf));
            StaticData.unionData.todayTotalWorshipTimes = 2;
            page.Refresh();
            FrameLoop.Step(0.02f);
            return page;
        }

        private static string Text(GameObject go)
        {
            return go.GetComponent<UILabel>().text;
        }

        private static List<T> Rows<T>(SimpleGrid grid) where T : Component
        {
            return grid.m_grid.ConvertAll(r => r.GetComponent<T>());
        }

        [Fact]
        public void FindingAGuildAndApplyingToIt()
        {
            using (StandIn server = Start())
            {
                GroupPage page = OpenFromTheTown();
                Assert.True(page.joinGroupWindow.activeSelf);
                Assert.False(main.gameObject.activeSelf);
                PartInGroupWindow join = page.joinGroupWindow.GetComponent<PartInGroupWindow>();
                List<UnionListItem> unions = Rows<UnionListItem>(join.unionGrid);
                Assert.Equal(new[] { "Iron Wolves", "Jade Cranes" }, unions.ConvertAll(u => u.nameLabel.text).ToArray());
                Assert.Equal("12/50", unions[0].memberLabel.text);

                CheckSubInfo search = page.joinGroupWindow.GetComponentInChildren<CheckSubInfo>();
                search.OnCheckButtonClick();
                Assert.Equal("Enter a guild number", Message());
                search.checkSubNumberInput.GetComponent<UIInput>().value = "7";
                search.OnCheckButtonClick();
                Assert.True(StandIn.Frames(() => search.isOk.activeSelf));
                UnionListItem found = search.isOk.GetComponent<UnionListItem>();
                Assert.Equal("Iron Wolves", found.nameLabel.text);
                Assert.Equal("7", found.idLabel.text);

                found.OnApplyButtonClick();
                Assert.True(StandIn.Frames(() => Popup() == "Application sent"));
            }
        }

        [Fact]
        public void CreatingAGuildOpensItsMainWindow()
        {
            using (StandIn server = Start())
            {
                GroupPage page = OpenFromTheTown();
                CreateSubInfo create = page.joinGroupWindow.GetComponentInChildren<CreateSubInfo>();
                Assert.True(StandIn.Frames(() => create.createSubCost.GetComponent<UILabel>().text == "100"));
                create.createSubUnionNameInput.GetComponent<UIInput>().value = "Player's Guild";

                create.OnCreateConfirmButtonClick();
                Assert.True(StandIn.Frames(() => main.gameObject.activeSelf));
                Assert.False(page.joinGroupWindow.activeSelf);
                Assert.Equal(0, StaticData.LoginUserInfo.localGold);
                Assert.Equal("Player's Guild", Text(main.groupNameLabel));
                Assert.Equal("1", Text(main.groupLevelLabel));
                Assert.Equal("3/50", Text(main.memberCountLabel));
                Assert.Equal("Notice", Text(main.noticeLabel));
                Assert.Equal(new[] { "Lin", "Mo", "Player" }, Rows<MemberListItem>(main.memberGrid).ConvertAll(m => Text(m.nameLabel)).ToArray());
                Assert.Equal("Elder", Text(Rows<MemberListItem>(main.memberGrid)[0].postLabel));
                Assert.True(main.restrictedEntry.activeSelf);
            }
        }

        [Fact]
        public void ApplicationsAcceptedAndRefused()
        {
            using (StandIn server = Start())
            {
                OpenOwnGuild();
                main.OnManageApplyButtonClick();
                ApplyController applies = main.applyWindow.GetComponent<ApplyController>();
                Assert.True(StandIn.Frames(() => applies.grid.m_grid.Count == 2));
                List<ApplyListItem> rows = Rows<ApplyListItem>(applies.grid);
                Assert.Equal("Su", rows[0].name.text);
                Assert.Equal("6", rows[0].level.text);
                Assert.Equal("1 / 1", Text(applies.nums));

                rows[0].OnAgreeBtnClick();
                Assert.True(StandIn.Frames(() => applies.grid.m_grid.Count == 1));
                Assert.Equal("Wei", applies.grid.m_grid[0].GetComponent<ApplyListItem>().name.text);
                Assert.Equal(4, StaticData.unionData.unionMemberList.Count);
                FrameLoop.Step(0.02f);
                Assert.Equal("4/50", Text(main.memberCountLabel));

                applies.grid.m_grid[0].GetComponent<ApplyListItem>().OnRefuseBtnClick();
                Assert.True(StandIn.Frames(() => applies.grid.m_grid.Count == 0));
                Assert.Empty(StaticData.unionData.myApplyList);
            }
        }

        [Fact]
        public void ManagingAMemberPromotesHim()
        {
            using (StandIn server = Start())
            {
                OpenOwnGuild();
                main.OnManageMemberButtonClick();
                MemberController members = main.memberManageWindow.GetComponent<MemberController>();
                Assert.True(members.gameObject.activeSelf);
                List<MemberControllerItem> rows = Rows<MemberControllerItem>(members.memberGrid);
                Assert.Null(rows.Find(r => r.Member.playerId == 10001).clickHandler);
                MemberControllerItem mo = rows.Find(r => r.Member.playerName == "Mo");

                mo.OnClick();
                MemberControllerSubWindow sub = members.subWindow.GetComponent<MemberControllerSubWindow>();
                Assert.True(sub.gameObject.activeSelf);
                Assert.Equal("Make elder", Text(sub.elderLabel));
                sub.OnUpgradeElderButtonClick();
                Assert.True(StandIn.Frames(() => !sub.gameObject.activeSelf));
                Assert.Equal(1, StaticData.unionData.unionMemberList.Find(m => m.playerName == "Mo").personalLocationRoleId);
                rows = Rows<MemberControllerItem>(members.memberGrid);
                Assert.Equal("Elder", Text(rows.Find(r => r.Member.playerName == "Mo").postLabel));
            }
        }

        [Fact]
        public void TheNoticeTheSettingsAndTheEmblem()
        {
            using (StandIn server = Start())
            {
                StaticData.AddEquipment(new Dictionary<int, int> { { 2102, 1 }, { 2101, 1 } });
                OpenOwnGuild();
                main.OnChangeNoticeButtonClick();
                ChangeNoticeWindow notice = main.noticeWindow.GetComponent<ChangeNoticeWindow>();
                notice.changeNoticeInput.GetComponent<UIInput>().value = "Meet at dusk";
                notice.OnConfirmClick();
                Assert.True(StandIn.Frames(() => !notice.gameObject.activeSelf));
                Assert.Equal("Notice changed", Message());
                Assert.Equal("Meet at dusk", Text(main.noticeLabel));

                main.OnGroupSettingButtonClick();
                GroupSettingWindow settings = main.settingWindow.GetComponent<GroupSettingWindow>();
                Assert.Equal("By approval", settings.applySelector.GetComponent<SelectFromMutiLabel>().m_Lable.text);
                Assert.Equal("32", settings.levelInput.value);
                Assert.Equal("2101", settings.groupIcon.name);

                settings.OnChangeIconButtonClick();
                GroupHeadChoseWindow heads = settings.headChoseWindow.GetComponent<GroupHeadChoseWindow>();
                Assert.Equal(new[] { "2101", "2102" }, heads.iconGrid.m_grid.ConvertAll(i => i.name).ToArray());
                heads.OnIconClick(heads.iconGrid.m_grid[1]);
                Assert.Equal("2102", settings.groupIcon.name);
                Assert.Equal("emblem_crane", settings.groupIcon.GetComponent<TemplateIcon>().m_icon.spriteName);

                settings.applySelector.GetComponent<SelectFromMutiLabel>().OnRightBtnClick();
                settings.levelInput.value = "40";
                settings.OnConfirmButtonClick();
                Assert.True(StandIn.Frames(() => !settings.gameObject.activeSelf));
                Assert.Equal(40, StaticData.unionData.unionData.unionLevLimit);
                Assert.Equal(2, StaticData.unionData.unionData.unionApplyType);
            }
        }

        [Fact]
        public void WorshipGivenAndItsRewardTaken()
        {
            using (StandIn server = Start())
            {
                OpenOwnGuild();
                List<MemberListItem> rows = Rows<MemberListItem>(main.memberGrid);
                Assert.True(rows[0].worshipButton.activeSelf);
                Assert.False(rows[2].worshipButton.activeSelf);

                rows[0].OnWorShipButtonClick();
                WorShipToOtherWindow give = main.worshipToOtherWindow.GetComponent<WorShipToOtherWindow>();
                Assert.True(give.gameObject.activeSelf);
                give.OnWorshipButtonClick(Child(null, "1"));
                Assert.True(StandIn.Frames(() => !give.gameObject.activeSelf));
                Assert.Equal(4000, StaticData.LoginUserInfo.localMoney);
                Assert.Equal(35, StaticData.LoginUserInfo.currentPower);

                main.OnWorShipButtonClick();
                WorshipWindow worship = main.worshipWindow.GetComponent<WorshipWindow>();
                Assert.True(StandIn.Frames(() => worship.rewardLabel.text == "300"));
                Assert.Equal("2", worship.timesLabel.text);
                worship.OnGetRewardButtonClick();
                GetWorshipRewardWindow reward = worship.rewardWindow;
                Assert.True(StandIn.Frames(() => reward.gameObject.activeSelf));
                Assert.Equal("300", Text(reward.amountLabel));
                Assert.Equal(4300, StaticData.LoginUserInfo.localMoney);
                Assert.Equal("0", worship.rewardLabel.text);
            }
        }

        [Fact]
        public void LeavingAndDisbanding()
        {
            using (StandIn server = Start())
            {
                GroupPage page = OpenOwnGuild();
                main.OnLeaveGroupButtonClick();
                Assert.Equal("You have no permission", Popup());
                main.OnDismissGroupButtonClick();
                main.dismissWindow.GetComponent<DismissGroupWindow>().OnConfirmButtonClick();
                Assert.True(StandIn.Frames(() => page.joinGroupWindow.activeSelf));
                Assert.False(StaticData.unionData.isInUnion);

                page.joinGroupWindow.GetComponentInChildren<CreateSubInfo>().OnCreateConfirmButtonClick();
                Assert.True(StandIn.Frames(() => main.gameObject.activeSelf));
                StaticData.unionData.unionAuthorizedFunctions = Com.Cyvenex.H1.Blo.DictGroupBlo.GetHaveRoles(2);
                main.OnLeaveGroupButtonClick();
                Assert.True(StandIn.Frames(() => page.joinGroupWindow.activeSelf));
                Assert.Empty(StaticData.unionData.unionMemberList);
            }
        }
    }
}
