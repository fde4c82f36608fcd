using Com.Game.Module.Widget;
using Game.Tests.Data;
using Game.Tests.Network;
using NetWork.Layer;
using UI;
using UnityEngine;
using Xunit;

namespace Game.Tests.UI
{
    /// <summary>
    /// What the guild's and the camp's tests share: the player as the begin-game reply leaves them
    /// (Player, level 5, VIP 1, 5000 gold, 100 rubies), the stand-in, and the guild page opened from its
    /// shipped view as the town's guild button opens it.
    /// </summary>
    public class Guild
    {
        public PageManager pages;
        public GroupPage page;

        public StandIn Start()
        {
            Setup();
            StandIn server = new StandIn();
            NetManager.Instance.InitHttp(server.Url);
            return server;
        }

        /// <summary>As Start, with the requests the game sends kept.</summary>
        public Recorder StartRecording()
        {
            Setup();
            Recorder recorder = new Recorder();
            NetManager.Instance.InitHttp(recorder.Url);
            return recorder;
        }

        private void Setup()
        {
            ShippedDatabase.PutInPlace();
            FrameLoop.Reset();
            new GameObject("Camera");
            StaticData.Goods.Clear();
            pages = new GameObject("ManagerController").AddComponent<PageManager>();
            StaticData.LoginUserInfo = new UserData() { playerId = 10001, name = "Player", localLevel = 5, vipLevel = 1, localMoney = 5000, localGold = 100 };
            StaticData.LoginUserInfo.userGuide = new UIUserGuide(0, false, 0, false);
            StaticData.LoginUserInfo.countDownPower = new Countdown(UserData.powerTotalSec, System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), 60, 30);
            StaticData.unionData = new UnionData();
            StaticData.unionData.todayTotalWorshipTimes = 2;
            UIEmploy.employHeroIds.Clear();
            UIEmploy.myEmploys.Clear();
            UIEmploy.otherEmploys.Clear();
        }

        /// <summary>The town's guild button once the guild is open to the player: op 10164, then the page.</summary>
        public void OpenFromTheTown()
        {
            UnionData.AskMyUnionInfo(new HttpHandler(Town.AskMyUnionInfoCallBack));
            Assert.True(StandIn.Frames(() => pages.CurShowPage != null));
            FrameLoop.Step(0.02f);
            page = pages.CurShowPage.GetComponent<GroupPage>();
        }

        /// <summary>The page open on the player's new guild (op 10166, the create button).</summary>
        public void OpenOwnGuild()
        {
            OpenFromTheTown();
            Click("JoinGroupWindow/CreateSubInfo/Create");
            Assert.True(StandIn.Frames(() => page.groupMainWindow.activeSelf));
            FrameLoop.Step(0.02f);
        }

        public GameObject Find(string path)
        {
            Transform found = page.transform.Find(path);
            Assert.True(found != null, path);
            return found.gameObject;
        }

        public T Find<T>(string path) where T : Component
        {
            return Find(path).GetComponent<T>();
        }

        /// <summary>Clicks the object at that path of the page as the UI camera does.</summary>
        public void Click(string path)
        {
            GameObject go = Find(path);
            Assert.True(go.activeInHierarchy, path);
            go.SendMessage("OnClick");
        }

        public static void Click(GameObject go)
        {
            go.SendMessage("OnClick");
        }

        public string Text(string path)
        {
            return Find<UILabel>(path).text;
        }

        public static string Text(GameObject go)
        {
            return go.GetComponent<UILabel>().text;
        }

        /// <summary>The text of the popup box shown last, or null.</summary>
        public static string Popup()
        {
            return Box<PopupTextBox>() == null ? null : Text(Box<PopupTextBox>().m_Text);
        }

        /// <summary>The text of the message box shown last, or null.</summary>
        public static string Message()
        {
            return Box<MessageBoxController>() == null ? null : Box<MessageBoxController>().m_MessageLabel.text;
        }

        public static T Box<T>() where T : Component
        {
            Transform camera = GameObject.Find("Camera").transform;
            for (int i = camera.childCount - 1; i >= 0; i--)
            {
                T box = camera.GetChild(i).GetComponent<T>();
                if (box != null)
                {
                    return box;
                }
            }
            return null;
        }
    }
}
