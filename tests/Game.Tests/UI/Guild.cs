using System.Collections;
using System.Reflection;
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
            StaticData.Goods.Clear();
            StaticData.LoginUserInfo = new UserData() { playerId = 10001, name = "Player", localLevel = 5, vipLevel = 1, localMoney = 5000, localGold = 100 };
            StaticData.LoginUserInfo.userGuide = new UIUserGuide(0, false, 0, false);
            StaticData.LoginUserInfo.countDownPower = new Countdown(UserData.powerTotalSec, System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), 60, 30);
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

        /// <summary>The text of the message box shown last, or null.</summary>
        public static string Message()
        {
            Transform camera = GameObject.Find("Camera").transform;
            for (int i = camera.childCount - 1; i >= 0; i--)
            {
                MessageBoxController box = camera.GetChild(i).GetComponent<MessageBoxController>();
                if (box != null)
                {
                    return box.m_MessageLabel.text;
                }
            }
            return null;
        }

        /// <summary>
        /// Gives each unset field of the window what its prefab holds: a child named after the field,
        /// with the field's component (a game component gets its own fields the same way), or for a
        /// plain object a label, an input, a sprite and a collider, which the windows look up on it.
        /// </summary>
        public static T Fill<T>(T window) where T : Component
        {
            foreach (FieldInfo field in window.GetType().GetFields())
            {
                object value = field.GetValue(window);
                if (value is Object ? (Object)value != null : value != null)
                {
                    continue;
                }
                if (field.FieldType == typeof(GameObject))
                {
                    GameObject go = Child(window.gameObject, field.Name);
                    go.AddComponent<UILabel>();
                    go.AddComponent<UIInput>();
                    go.AddComponent<UISprite>();
                    go.AddComponent<BoxCollider>();
                    field.SetValue(window, go);
                }
                else if (typeof(Component).IsAssignableFrom(field.FieldType) && !field.FieldType.IsAbstract)
                {
                    Component component = Child(window.gameObject, field.Name).AddComponent(field.FieldType);
                    field.SetValue(window, component);
                    if (field.FieldType.Assembly == typeof(Page).Assembly && field.FieldType.Namespace == "UI")
                    {
                        Fill(component);
                    }
                }
                else if (typeof(IList).IsAssignableFrom(field.FieldType) && !field.FieldType.IsArray)
                {
                    field.SetValue(window, System.Activator.CreateInstance(field.FieldType));
                }
            }
            return window;
        }

        /// <summary>
        /// A window of type T under parent, filled as its prefab is after setup has set the fields that
        /// hold particular objects, then shown or hidden.
        /// </summary>
        public static T Window<T>(GameObject parent, string name, bool shown, System.Action<T> setup = null) where T : Component
        {
            GameObject go = Child(parent, name);
            go.SetActive(false);
            T window = go.AddComponent<T>();
            if (setup != null)
            {
                setup(window);
            }
            Fill(window);
            go.SetActive(shown);
            return window;
        }
    }
}
