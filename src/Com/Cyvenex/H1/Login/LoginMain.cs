/*
 * Unity component for the login scene. It holds the inspector-wired widgets, creates the
 * LoginLogic in Start and drives it from Update. It also exposes show, hide and fill methods for
 * the panels. Button callbacks bound in the UI go the other way, passing input on to LoginLogic
 * handlers, which act only when the matching state is current. The server list is rebuilt by a
 * coroutine that clears old entries, waits a frame, then instantiates one prefab per zone, named
 * by its ZoneId so that a click maps back to the zone.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using Com.Cyvenex.H1.DbModel;

using Com.Cyvenex.H1.VO;
using Com.Game.Module.Widget;

namespace Com.Cyvenex.H1.Login
{
    public class LoginMain : MonoBehaviour
    {

        /// <summary>
        /// 跳转界面容器
        /// </summary>
        public GameObject mSwitchUI;

        #region LVHUI
        /// <summary>
        /// Its material's texture, together with the texture of each mLogoTexture entry, is
        /// unloaded by LoginLogic.LoadMainScene when leaving login.
        /// </summary>
        public UIAtlas mLoginAtlas;

        public UITexture[] mLogoTexture;

        /// <summary>
        /// 进度条
        /// </summary>
        public GameObject mSliderUI;

        /// <summary>
        /// 登录UI
        /// </summary>
        public GameObject mLoginUI;

        /// <summary>
        /// 登录类型UI
        /// </summary>
        public GameObject mLoginTypeUI;

        /// <summary>
        /// 服务器列表UI
        /// </summary>
        public GameObject mServerListUI;

        /// <summary>
        /// 主UI
        /// </summary>
        public GameObject mMainUI;

        /// <summary>
        /// 进度显示
        /// </summary>
        public UILabel mTextDesp;

        /// <summary>
        /// sdk登录log
        /// </summary>
        public GameObject mSDKLoginLogo;

        public GameObject mSDKLoginPanel;

        /// <summary>
        /// sdk显示UI
        /// </summary>
        [SerializeField]
        public GameObject mLoginApp;

        /// <summary>
        /// 版本显示
        /// </summary>
        public UILabel mVersion;

        /// <summary>
        /// 进度控件
        /// </summary>
        public UISlider mSlider;

        /// <summary>
        /// 帐号输入框
        /// </summary>        
        public UIInput mInputAccount;

        /// <summary>
        /// 密码输入框
        /// </summary>        
        public UIInput mInputPassword;

        /// <summary>
        /// 服务器列表prefab
        /// </summary>
        public GameObject mServerListPrefab;

        /// <summary>
        /// Grid that parents the server list entries; IEShowServerListUI empties it and refills it.
        /// </summary>
        public UIGrid mUIGird;

        /// <summary>
        /// 上次登录服务器区血标
        /// </summary>
        public UILabel mLabelLastServer;

        /// <summary>
        /// 推荐服务器区域编号
        /// </summary>
        public UILabel mLabelRecommendServer;

        /// <summary>
        /// 推荐区服名字
        /// </summary>
        public UILabel mLabelRecommendName;

        /// <summary>
        /// FreshMainUI fills this with language text 2901 when a recommended zone exists and blanks
        /// it otherwise.
        /// </summary>
        public UILabel mLabelRecommendUrl;
        #endregion

        #region MLOIC
        /// <summary>
        /// Null until Start runs; Update checks for that, but the click handlers call it directly.
        /// </summary>
        private LoginLogic mLL;
        #endregion
        private void LogoControl() 
        {
            // The SDK login logo is hidden on the two platform ids that LoadMainScene also checks
            // for the floating widget, and shown on every other platform.
            if (SDKTools.platformID == (int)DictEnum.ConfigPlatformEnum.andChina ||
                SDKTools.platformID == (int)DictEnum.ConfigPlatformEnum.iosChina)
            {
                mSDKLoginLogo.SetActive(false);
            }
            else 
            {
                mSDKLoginLogo.SetActive(true);
            }
        }

        void Start()
        {
            LogoControl();
            
            // -1 is Unity's SleepTimeout.NeverSleep, so the screen is kept from dimming while this
            // setting holds.
            Screen.sleepTimeout = -1;

            // Created last, after the logo and sleep settings; string.Empty makes ENInitNet use
            // StaticData.sendAddress.
            mLL = new LoginLogic(this, string.Empty);
        }

        #region [LLI]

        void Update()
        {
            // Skips frames before Start has created the logic; otherwise it advances the state
            // machine by the frame time.
            if (mLL != null)
            {
                mLL.Update(Time.deltaTime);
            }
        }
        #endregion


        #region [sliderView]

        /// <summary>
        /// 显示版本号
        /// </summary>
        /// <param name="v"></param>
        public void SetVersion(string v)
        {
            mVersion.gameObject.SetActive(true);
            // Prefixes "ver:" and makes the label visible, so a v of "1.2" shows as ver:1.2.
            mVersion.text = "ver:" + v; 
        }

        /// <summary>
        /// 隐藏版本号
        /// </summary>
        public void HideVersion() 
        {
            mVersion.gameObject.SetActive(false);
        }

        public void SetSliderState(string state)
        {
            mTextDesp.text = state;
        }

        public void SetSliderState(int textID)
        {
            // Looks up language text at textID + 20: a textID of 3 shows text 23.
            SetSliderState(LanguageTools.GetText(textID + 20));
        }

        public void ShowSliderUI()
        {
            mSliderUI.SetActive(true);
        }

        public void SetSliderValue(float v)
        {
            mSlider.value = v;
        }

        public void HideSliderUI()
        {
            mSliderUI.SetActive(false);
        }
        #endregion

        #region [login view]

        #region loginType

        public void ShowLoginTypeUI() 
        {
            mLoginTypeUI.SetActive(true);
        }

        public void HideLoginTypeUI() 
        {
            mLoginTypeUI.SetActive(false);
        }

        public void ClickAccountLogin() 
        {
            mLL.STBtnSelectAccountLogin();
        }

        public void ClickQuickLogin() 
        {
            mLL.STBtnSelectQuickLogin();
        }

        public void ClickAnotherTest()
        {

        }
        #endregion

        public void ShowLoginUI()
        {          
            mLoginUI.SetActive(true);
        }

        public void HideLoginUI()
        {
            mLoginUI.SetActive(false);
        }

        public void AccountLoginBtn() 
        {
            // Both fields must be non-empty; otherwise a message box is shown and neither the
            // stored credentials nor the state change.
            if (string.IsNullOrEmpty(mInputAccount.value) || string.IsNullOrEmpty(mInputPassword.value))
            {
                BoxManager.CreateMsgBox("登录账号密码不能为空");
            }
            else
            {
                // CKSetNowLogin goes first, so the check state's mode is in place before
                // ACSetAccount_Login sets arType.
                mLL.CKSetNowLogin();
                mLL.ACSetAccount_Login(mInputAccount.value, mInputPassword.value);
            }
        }

        public void AccountRegisterBtn()
        {
            // Same validation and call order as AccountLoginBtn, used for registering.
            if (string.IsNullOrEmpty(mInputAccount.value) || string.IsNullOrEmpty(mInputPassword.value))
            {
                BoxManager.CreateMsgBox("注册账号密码不能为空");
            }
            else
            {
                mLL.CKSetNowRegister();
                mLL.ACSetAccount_Register(mInputAccount.value, mInputPassword.value);
            }
        }

        public void AccountBackLogin() 
        {
            mLL.BackToLoginType();
        }
        #endregion

        #region [zoneview]

        public void ShowServerListUI(List<ConfigZone> czlist) 
        {
            // A null list is ignored and the panel stays as it was.
            if (czlist == null) return;
            StartCoroutine(IEShowServerListUI(czlist));
        }

        IEnumerator IEShowServerListUI(List<ConfigZone> czlist) 
        {
            mServerListUI.SetActive(true);
            // Shows the current selection's name; mLastServer has to be set here, which
            // InitConfigZoneList does whenever any zone exists.
            this.mLabelLastServer.text = LoginManager.Instance.mLastServer.ZoneName;
            // Destroy only takes effect at the end of the frame, so the yield below lets the old
            // entries disappear before new ones join the grid and it repositions.
            foreach (Transform t in mUIGird.GetChildList())
            {
                Destroy(t.gameObject);
            }
            yield return 1;
            foreach (ConfigZone cz in czlist)
            {
                GameObject pref = (GameObject)Instantiate(mServerListPrefab);

                // The instance is named by its ZoneId so that SelectServer can recover the id with
                // int.Parse; zone 12 gives a GameObject named "12".
                pref.name = cz.ZoneId.ToString();

                mUIGird.AddChild(pref.transform);

                ServerListItemUI slui = pref.GetComponent<ServerListItemUI>();
                slui.InitItem(cz);


                // Scale and position are reset after AddChild reparents the item.
                pref.transform.localScale = Vector3.one;
                pref.transform.localPosition = Vector3.zero;

                // Replaces any earlier click handler on this item with SelectServer.
                UIEventListener.Get(pref).onClick = SelectServer;
            }
            // Asks the grid to lay out the new children.
            mUIGird.repositionNow = true;
        }

        /// <summary>
        /// 点击服务器列表
        /// </summary>
        public void SelectServer(GameObject obj) 
        {
            Debug.Log("Click Gameobject: " + obj.name);
            // The name was set from ZoneId in IEShowServerListUI, so the parse yields that zone's
            // id.
            mLL.ZNSelectServer(int.Parse(obj.name));
        }

        public void HideServerListUI() 
        {
            mServerListUI.SetActive(false);
        }

        public void ServerUIGoBack() 
        {
            mLL.ZNGoBack();
        }
        #endregion

        #region [beginview]

        public void ShowMainUI() 
        {
            mMainUI.SetActive(true);
        }

        public void FreshMainUI(ConfigZone recomm) 
        {
            if (recomm != null)
            {
                // serverNO is the 1-based rank by ascending ZoneId that
                // LoginManager.InitConfigZoneList assigns, formatted into language text 2900.
                mLabelRecommendServer.text = string.Format(LanguageTools.GetText(2900), recomm.serverNO.Value);
                mLabelRecommendName.text = recomm.ZoneName;

                mLabelRecommendUrl.text = LanguageTools.GetText(2901);
            }
            else
            {
                // With no recommended zone, all three labels are blanked rather than left holding
                // old text.
                mLabelRecommendServer.text = string.Empty;
                mLabelRecommendName.text = string.Empty;
                mLabelRecommendUrl.text = string.Empty;
            }
        }

        public void HideMainUI() 
        {
            mMainUI.SetActive(false);
        }

        public void BeginGameBtn() 
        {
            // Accepted only in the SDK-login or zone states; see LoginLogic.GZBtnBeginGame.
            mLL.GZBtnBeginGame();
        }

        /// <summary>
        /// 查看全部区服
        /// </summary>
        public void SelectSetverBtn() 
        {
            mLL.GZBtnSelectServer();
        }

        #endregion

        public void Logout() 
        {
            // Clears the saved account, and outside the five listed platforms also drops the
            // LoginManager singleton; see LoginLogic.GZLogOut.
            mLL.GZLogOut();
        }
    }
}
