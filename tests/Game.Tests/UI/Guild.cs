using Com.Game.Module.Widget;
using Game.Tests.Data;
using Game.Tests.Network;
using UI;
using UnityEngine;

namespace Game.Tests.UI
{
    /// <summary>
    /// What the guild's and the camp's tests share: the player as the begin-game reply leaves them, the
    /// stand-in, the popup box the windows show, and the objects that the windows' prefabs hold.
    /// </summary>
    public static class Guild
    {
        public static StandIn Start()
        {
            ShippedDatabase.PutInPlace();
            FrameLoop.Reset();
            new GameObject("Camera");
            GameObject mask = new GameObject("NetMask");
            mask.SetActive(false);
            Resources.prefabs["UI/Popup/NetMask"] = mask;
            GameObject box = new GameObject("PopupTextBox");
            box.AddComponent<UIPanel>();
            box.AddComponent<TweenAlpha>().enabled = false;
            box.AddComponent<PopupTextBox>().m_Text = Child<UILabel>(box, "Text").gameObject;
            Resources.prefabs["UI/Popup/PopupTextBox"] = box;
            StaticData.LoginUserInfo = new UserData() { playerId = 10001, name = "Player", localLevel = 5, vipLevel = 1, localMoney = 5000, localGold = 100 };
            StaticData.unionData = new UnionData();
            UIEmploy.employHeroIds.Clear();
            UIEmploy.myEmploys.Clear();
            UIEmploy.otherEmploys.Clear();
            StandIn server = new StandIn();
            NetManager.Instance.InitHttp(server.Url);
            return server;
        }

        /// <summary>The text of the popup box shown last, or null.</summary>
        public static string Popup()
        {
            Transform camera = GameObject.Find("Camera").transform;
            for (int i = camera.childCount - 1; i >= 0; i--)
            {
                PopupTextBox box = camera.GetChild(i).GetComponent<PopupTextBox>();
                if (box != null)
                {
                    return box.m_Text.GetComponent<UILabel>().text;
                }
            }
            return null;
        }

        public static GameObject Child(GameObject parent, string name)
        {
            GameObject go = new GameObject(name);
            if (parent != null)
            {
                go.transform.parent = parent.transform;
            }
            return go;
        }

        public static T Child<T>(GameObject parent, string name) where T : Component
        {
            return Child(parent, name).AddComponent<T>();
        }

        public static PortraitIcon Portrait(GameObject parent)
        {
            PortraitIcon portrait = Child<PortraitIcon>(parent, "Portrait");
            portrait.headIcon = Child<UISprite>(portrait.gameObject, "Head");
            portrait.frame = Child<UISprite>(portrait.gameObject, "Frame");
            portrait.suiNum = Child(portrait.gameObject, "SuiNum");
            return portrait;
        }
    }
}
