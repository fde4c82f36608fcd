/*
 * Runs the town's mail, daily task and notice jobs through ManagerController.LoginToUI against a
 * StandIn server. StartTown fills the static player data, module limits and HTTP address before
 * LoginToUI, then returns the town page after one frame. The tests click by path and wait with
 * StandIn.Frames for server replies. Rows reads mail ids in grid order, so the order after reads
 * and deletes can be asserted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;
using Game.Tests.Data;
using Game.Tests.Network;
using UI;
using UnityEngine;
using Xunit;

namespace Game.Tests.UI
{
    /// <summary>
    /// The town's jobs run as the program joins them: the UI started by ManagerController.LoginToUI (town
    /// view, message listeners), against the server stand-in, clicked as the host clicks.
    /// </summary>
    public class TownJobsTests
    {
        private static Transform StartTown(StandIn server)
        {
            ShippedDatabase.PutInPlace();
            FrameLoop.Reset();
            StaticData.LoginUserInfo = new UserData();
            StaticData.LoginUserInfo.SetLastPowerTime(0); // the stamina countdown the login gives the player
            StaticData.LoginUserInfo.localLevel = 5;
            StaticData.LoginUserInfo.userGuide = new UIUserGuide(0, false, 0, false);
            // Goods is replaced by a new empty dictionary, so items counted later start from zero.
            StaticData.Goods = new OrderDictionary<int, UIEquipment>();
            StaticData.error_gate_address = server.Url;
            // Fills dictModules keyed by MId; a repeated MId keeps the last module.
            foreach (DictModule module in DictModuleBlo.GetModuleLimitedBlo())
            {
                StaticData.dictModules[module.MId] = module;
            }
            new GameObject("Camera");
            NetManager.Instance.InitHttp(server.Url);
            GameObject managers = new GameObject("ManagerController");
            ManagerController mc = managers.AddComponent<ManagerController>();
            mc.PM = managers.AddComponent<PageManager>();
            mc.AM = managers.AddComponent<Battle.AudioManager>();
            mc.AudioListener = new GameObject("AudioListener");
            mc.LoginToUI();
            // One frame after LoginToUI lets the town page become CurShowPage before it is
            // returned.
            FrameLoop.Step(0.02f);
            return mc.PM.CurShowPage.transform;
        }

        private static void Click(Transform page, string path)
        {
            page.Find(path).gameObject.SendMessage("OnClick");
        }

        private static List<string> Rows(Transform grid)
        {
            // Reads the MailItem.mailid of each row in the grid's child order, as strings.
            return grid.GetComponent<UIGrid>().GetChildList().Select(t => t.GetComponent<MailItem>().mailid.ToString()).ToList();
        }

        [Fact]
        public void MailIsListedReadTakenOnceAndDeleted()
        {
            using (StandIn server = new StandIn())
            {
                Transform town = StartTown(server);
                Click(town, "Buildings/feige");
                Transform box = PageManager.GetInstance().CurShowPage.transform;
                Transform grid = box.Find("View/Grid");
                Assert.True(StandIn.Frames(() => grid.childCount == 6));
                Assert.Equal(new[] { "3", "4", "1", "2", "5", "6" }, Rows(grid));

                Click(grid, "1");
                Transform mail = PageManager.GetInstance().CurShowPage.transform;
                Assert.Equal("Welcome", mail.Find("Title").GetComponent<UILabel>().text);
                Assert.Equal(2, mail.Find("Annexes").childCount);
                Assert.True(UIMail.GetMail(1).mailIsRead);
                Click(mail, "Get");
                // Get is clicked twice, but the money and the item count show the annexes were
                // taken only once.
                Click(mail, "Get");
                Assert.Equal(1000, StaticData.LoginUserInfo.localMoney);
                Assert.Equal(2, StaticData.Goods[12001].count);
                Assert.False(mail.Find("Get").gameObject.activeSelf);

                Click(mail, "Delete");
                Assert.Same(box.gameObject, PageManager.GetInstance().CurShowPage);
                // Deleting from the mail page returns to the list, now without mail 1 and with the
                // rest in the same order.
                Assert.Equal(new[] { "3", "4", "2", "5", "6" }, Rows(grid));
            }
        }

        [Fact]
        public void DeletingDownToFourRowsRebuildsTheListWithoutTheDeletedMails()
        {
            using (StandIn server = new StandIn())
            {
                Transform town = StartTown(server);
                Click(town, "Buildings/feige");
                Transform grid = PageManager.GetInstance().CurShowPage.transform.Find("View/Grid");
                Assert.True(StandIn.Frames(() => grid.childCount == 6));
                // At that point row 3 is found by the name "3 [read]"; opening and deleting 5 and
                // then 3 leaves 4, 1, 2, 6.
                foreach (string row in new[] { "5", "3 [read]" })
                {
                    Click(grid, row);
                    Click(PageManager.GetInstance().CurShowPage.transform, "Delete");
                }
                Assert.Equal(new[] { "4", "1", "2", "6" }, Rows(grid));
                // One step rebuilds the grid from four rows, with positions 0, -80, -160, -240, 80
                // units apart from the top.
                FrameLoop.Step(0.02f);
                Assert.Equal(4, grid.childCount);
                Assert.Equal(new[] { 0f, -80f, -160f, -240f }, grid.GetComponent<UIGrid>().GetChildList().Select(t => t.localPosition.y));
            }
        }

        [Fact]
        public void ClaimingAFinishedDailyTaskGivesItsRewardAndTakesItOffTheList()
        {
            using (StandIn server = new StandIn())
            {
                Transform town = StartTown(server);
                // The mission status request is queued by hand; waiting until task 202 exists
                // ensures its reply has arrived before the window opens.
                DataMessageTool.AddMessage(DataMessage.ASK_MISSION_STATUS, null);
                Assert.True(StandIn.Frames(() => UITask.GetPlayerTaskByTaskId(202) != null));
                Click(town, "DailyMission");
                Transform window = PageManager.GetInstance().CurShowPage.transform;
                FrameLoop.Step(0.02f);
                SimpleGrid list = window.Find("View/List").GetComponent<SimpleGrid>();
                // The finished task 202 heads the list under a name with a leading underscore,
                // ahead of 201.
                Assert.Equal(new[] { "_202", "201" }, list.m_grid.Select(g => g.name));

                Click(list.transform, "_202/Button");
                Assert.True(StandIn.Frames(() => window.Find("Result").gameObject.activeSelf));
                // The reward sets money to 300 and gold to 10, sets the task's taskSate to 2, and
                // removes its row.
                Assert.Equal(300, StaticData.LoginUserInfo.localMoney);
                Assert.Equal(10, StaticData.LoginUserInfo.localGold);
                Assert.Equal(2, window.Find("Result/Rewards").childCount);
                Assert.Equal(2, UITask.GetPlayerTaskByTaskId(202).taskSate);
                Assert.Equal(new[] { "201" }, list.m_grid.Select(g => g.name));

                Click(window, "Close");
                Click(town, "StoryMission");
                FrameLoop.Step(0.02f);
                Assert.Equal(2, PageManager.GetInstance().CurShowPage.transform.Find("View/List").GetComponent<SimpleGrid>().m_grid.Count);
            }
        }

        [Fact]
        public void TheNoticeIsFetchedScrolledAcrossThreeTimesAndHidden()
        {
            using (StandIn server = new StandIn())
            {
                Transform town = StartTown(server);
                Marquee marquee = town.Find("Notice").GetComponent<Marquee>();
                GameObject container = town.Find("Notice/Container").gameObject;
                Assert.False(container.activeSelf);
                // 1000 frames of 0.02 s, 20 s of game time, are run before waiting for the notice
                // to show.
                FrameLoop.Run(1000, 0.02f);
                Assert.True(StandIn.Frames(() => container.activeSelf));
                Assert.Equal("The martial meet opens tonight at 20:00.    Double drops in the copies this weekend.    ", marquee.notice.text);
                float start = marquee.notice.transform.localPosition.x;
                FrameLoop.Run(50, 0.02f);
                // 50 frames (1 s) move the text about 100 units to the left, within 4 either way.
                Assert.InRange(marquee.notice.transform.localPosition.x, start - 104f, start - 96f);
                // 820 more frames (16.4 s) complete the passes and hide the container.
                FrameLoop.Run(820, 0.02f);
                Assert.False(container.activeSelf);
            }
        }
    }
}
