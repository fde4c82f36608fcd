/*
 * Drives the login flow as a state machine inherited from FSMControl: the constructor stores the
 * LoginMain view and server URL, then registers eleven login states with LoginEnter as the
 * default. LoginMain passes each frame's delta to Update and each button press to one of the
 * public handlers. Each handler checks the current StateID and acts on that state object only when
 * it matches, so a press in any other state does nothing. Chosen credentials and servers go into
 * the LoginManager singleton. LoadMainScene releases the login textures and switches to battle or
 * to the UI.
 */
using UnityEngine;

using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 游戏登录ui交互逻辑 
    /// </summary>
    public class LoginLogic : FSMControl
    {
        /// <summary>
        /// InitDate must run before InitState: each state is constructed with this object, so mMain
        /// and mUrl are already set by the time any state exists.
        /// </summary>
        public LoginLogic(LoginMain m, string url)
        {
            InitDate(m, url);
            //初始化状态机
            InitState();
        }
        private LoginMain mMain;
        private string mUrl;
        /// <summary>
        /// Exposes the LoginMain view stored by InitDate; it stays the same object for the life of
        /// this logic.
        /// </summary>
        public LoginMain LM
        {
            get
            {
                return mMain;
            }
        }
        public static string mSDKUid;
        public static string mSDKToken = string.Empty;
        /// <summary>
        /// The local version the unzip flow ended with; kept for the whole session.
        /// </summary>
        public static string m_sVersion = string.Empty;
        /// <summary>
        /// GM sign appended to a platform sign-in ("$$" separated); empty for a player.
        /// </summary>
        public static string gmsign = string.Empty;
        private void InitDate(LoginMain m, string url)
        {
            mMain = m;
            mUrl = url;
        }

        public Communication.SCBeginGame BeginGameReply;

        /// <summary>
        /// 对每一状态设置规则，以及在当前状态中可以到达的下一个状态
        /// </summary>
        private void InitState()
        {
            // LoginEnter is kept in a local because it is both registered and made the default, so
            // the machine starts there; every other state is only registered under its StateID.
            LoginEnter loginEnter = new LoginEnter(StateID.LOGIN_ENTER, this);

            fsm.AddState(loginEnter);
            fsm.SetDefaultState(loginEnter);

            fsm.AddState(new LoginUnZip(StateID.LOGIN_UNZIP, this));
            fsm.AddState(new LoginQuick(StateID.LOGIN_QUICK, this));
            fsm.AddState(new LoginSelectType(StateID.LOGIN_SELECT_TYPE, this));
            fsm.AddState(new LoginAccountRL(StateID.LOGIN_ACCOUNT_REGISTER_LOGIN, this));
            fsm.AddState(new LoginCheck(StateID.LOGIN_CHECK, this));
            fsm.AddState(new LoginSdkLogin(StateID.LOGIN_SDK_LOGIN, this));
            fsm.AddState(new LoginGetZone(StateID.LOGIN_GET_ZONE, this));
            fsm.AddState(new LoginZoneUI(StateID.LOGIN_ZONE_UI, this));
            fsm.AddState(new Login2Begin(StateID.LOGIN_TO_BEGIN, this));
            fsm.AddState(new LoginAsycInit(StateID.LOGIN_ASYCINIT, this));
        }

        /// <summary>
        /// Steps the machine by dt seconds; LoginMain.Update passes Time.deltaTime each frame. The
        /// null check skips stepping when the inherited fsm field is not set.
        /// </summary>
        public virtual void Update(float dt)
        {
            if (fsm != null)
            {
                fsm.UpdateMachine(dt);
            }
        }

        /// <summary>
        /// Points NetManager's HTTP client at mUrl, falling back to StaticData.sendAddress when
        /// mUrl is null or empty; LoginMain builds this logic with string.Empty, so from there the
        /// fallback address is used.
        /// </summary>
        public void ENInitNet() 
        {
            if (string.IsNullOrEmpty(mUrl))
            {
                NetManager.Instance.InitHttp(StaticData.sendAddress);
            }
            else
            {
                NetManager.Instance.InitHttp(mUrl);
            }
        }

        public void ENSetSliderValue(float v) 
        {
            mMain.SetSliderValue(v);
        }

        /// <summary>
        /// Has effect only while LOGIN_SELECT_TYPE is current, where it records the quick choice on
        /// that state object; in any other state the press is ignored.
        /// </summary>
        public void STBtnSelectQuickLogin() 
        {
            if (fsm.GetCurrentStateID() == StateID.LOGIN_SELECT_TYPE)
            {
                (fsm.GetCurrentState() as LoginSelectType).m_iLoginType = LoginManager.LoginType.LOGIN_TYPE_QUICK;
            }
        }

        /// <summary>
        /// Same guard as STBtnSelectQuickLogin, recording LOGIN_TYPE_ACCOUNT instead.
        /// </summary>
        public void STBtnSelectAccountLogin() 
        {
            if (fsm.GetCurrentStateID() == StateID.LOGIN_SELECT_TYPE)
            {
                (fsm.GetCurrentState() as LoginSelectType).m_iLoginType = LoginManager.LoginType.LOGIN_TYPE_ACCOUNT;
            }
        }

        #region ar
        /// <summary>
        /// Asks the register/login state to go back to type selection; ignored unless that state is
        /// current.
        /// </summary>
        public void BackToLoginType() 
        {
            if (fsm.GetCurrentStateID() == StateID.LOGIN_ACCOUNT_REGISTER_LOGIN)
            {
                (fsm.GetCurrentState() as LoginAccountRL).ToLoginType();
            }
        }

        /// <summary>
        /// Username and password are written to LoginManager before the state check, so they are
        /// stored even when the press is otherwise ignored. LoginMain calls CKSetNowLogin first, so
        /// the check state's mode is already set when arType changes here.
        /// </summary>
        public void ACSetAccount_Login(string username, string pwd) 
        {
            LoginManager.Instance.mUsername = username;
            LoginManager.Instance.mPassword = pwd;
            if (fsm.GetCurrentStateID() == StateID.LOGIN_ACCOUNT_REGISTER_LOGIN)
            {
                (fsm.GetCurrentState() as LoginAccountRL).arType = AccountType.ACCOUNT_TYPE_LOGIN;
            }
        }

        /// <summary>
        /// Register counterpart of ACSetAccount_Login: the same storing of credentials, then
        /// ACCOUNT_TYPE_REGISTER on the current state.
        /// </summary>
        public void ACSetAccount_Register(string username, string pwd) 
        {
            LoginManager.Instance.mUsername = username;
            LoginManager.Instance.mPassword = pwd;
            if (fsm.GetCurrentStateID() == StateID.LOGIN_ACCOUNT_REGISTER_LOGIN)
            {
                (fsm.GetCurrentState() as LoginAccountRL).arType = AccountType.ACCOUNT_TYPE_REGISTER;
            }
        }

        /// <summary>
        /// Writes to the LOGIN_CHECK state while it is not yet current, fetched with GetState
        /// rather than GetCurrentState, so that state already knows it is checking a login if the
        /// flow reaches it. Guarded on the register/login state being current.
        /// </summary>
        public void CKSetNowLogin() 
        {
            if (fsm.GetCurrentStateID() == StateID.LOGIN_ACCOUNT_REGISTER_LOGIN)
            {
                (fsm.GetState(StateID.LOGIN_CHECK) as LoginCheck).InWhatType = CheckLoginType.LOGIN_NOW_ACCOUNT;
            }
        }

        /// <summary>
        /// Same as CKSetNowLogin, with LOGIN_NOW_REGISTER.
        /// </summary>
        public void CKSetNowRegister() 
        {
            if (fsm.GetCurrentStateID() == StateID.LOGIN_ACCOUNT_REGISTER_LOGIN)
            {
                (fsm.GetState(StateID.LOGIN_CHECK) as LoginCheck).InWhatType = CheckLoginType.LOGIN_NOW_REGISTER;
            }
        }
        #endregion

        #region gz

        /// <summary>
        /// Marks a change-server press on the zone state; ignored in any other state.
        /// </summary>
        public void GZBtnSelectServer() 
        {
            if (fsm.GetCurrentStateID() == StateID.LOGIN_GET_ZONE)
            {
                (fsm.GetCurrentState() as LoginGetZone).ServerBtnType = ServerType.SERVER_TYPE_CHANGE_SERVER;
            }
        }

        /// <summary>
        /// Begin-game is accepted in two states: in LOGIN_SDK_LOGIN it calls BeginGameBtn on that
        /// state, in LOGIN_GET_ZONE it sets ServerBtnType; otherwise nothing happens.
        /// </summary>
        public void GZBtnBeginGame() 
        {
            if (fsm.GetCurrentStateID() == StateID.LOGIN_SDK_LOGIN)
            {
                (fsm.GetCurrentState() as LoginSdkLogin).BeginGameBtn();
            }
            else if (fsm.GetCurrentStateID() == StateID.LOGIN_GET_ZONE)
            {
                (fsm.GetCurrentState() as LoginGetZone).ServerBtnType = ServerType.SERVER_TYPE_BEGIN_GAME;
            }
        }

        public void GZLogOut() 
        {
            // For the five listed platform values the LoginManager singleton is kept, so its
            // in-memory username, token and zone list survive. Every other platform drops it, so
            // the next Instance access starts from the constructor defaults. The saved PlayerPrefs
            // keys are cleared on all platforms either way.
            switch ((DictEnum.ConfigPlatformEnum)SDKTools.platformID)
            {
                case DictEnum.ConfigPlatformEnum.andVietnamGP:
                case DictEnum.ConfigPlatformEnum.iosVietnamAS:
                case DictEnum.ConfigPlatformEnum.andVietnam:
                case DictEnum.ConfigPlatformEnum.iosVietnam:
                case DictEnum.ConfigPlatformEnum.MomoAppStore:
                    break;
                default:
                    LoginManager.Reset();
                    break;
            }

            LoginManager.CleanLoginAccount();

            // Only the zone state is told to return to the start; in any other state, logout still
            // clears the stored account but leaves the current state as it is.
            if (fsm.GetCurrentStateID() == StateID.LOGIN_GET_ZONE) 
            {
                (fsm.GetCurrentState() as LoginGetZone).LogoutToBegin();
            }
        }
        #endregion

        #region zl
        public void ZNSelectServer(int id) 
        {
            // Linear search for the first zone with this ZoneId. If none matches, mLastServer
            // keeps its old value, yet the zone UI is still flagged below.
            foreach (ConfigZone mCZ in LoginManager.Instance.mlstCZList)
            {
                if (mCZ.ZoneId == id)
                {
                    LoginManager.Instance.mLastServer = mCZ;
                    Debug.Log("ZNSelectServer: " + mCZ.ZoneId + " path: " + mCZ.ServerPath);
                    break;
                }
            }


            if (fsm.GetCurrentStateID() == StateID.LOGIN_ZONE_UI) 
            {
                (fsm.GetCurrentState() as LoginZoneUI).m_bChooseZone = true;
            }
        }

        /// <summary>
        /// Sets the same flag as ZNSelectServer without changing the selection, so the zone state
        /// sees a pick and a back press alike.
        /// </summary>
        public void ZNGoBack() 
        {
            if (fsm.GetCurrentStateID() == StateID.LOGIN_ZONE_UI)
            {
                (fsm.GetCurrentState() as LoginZoneUI).m_bChooseZone = true;
            } 
        }
        #endregion

        public void LoadMainScene() 
        {
            // Logs the saved account ID, login type and last server from PlayerPrefs before
            // leaving the login scene.
            LoginManager.LogTest();

            // Releases the login atlas texture and every logo texture, so widgets that use them
            // lose their images after this call.
            Resources.UnloadAsset(mMain.mLoginAtlas.spriteMaterial.mainTexture);
            foreach (var item in mMain.mLogoTexture)
            {
                Resources.UnloadAsset(item.mainTexture);
            }

            // Befor == 0 in the server's new-user info sends the player to battle; any other value
            // goes to the UI scene.
            if (StaticData.VersionInfoSC.userInfo.newUser.Befor == 0)
            {
                ManagerController.i.LoginToBattle();
            }
            else
            {
                ManagerController.i.LoginToUI();
            }
            // Ticking is switched on only after the scene switch has been requested.
            TickKit.canTick = true;
            // Only the two platform ids matched here get the floating SDK widget, built from the
            // account ID, the chosen ZoneId, the token and the register time; mLastServer must be
            // set by then, or reading ZoneId throws.
            if (SDKTools.platformID == (int)DictEnum.ConfigPlatformEnum.andChina || SDKTools.platformID == (int)DictEnum.ConfigPlatformEnum.iosChina)
            {
                SDKTools.createFloat(StaticData.VersionInfoSC.accountId.ToString(), LoginManager.Instance.mLastServer.ZoneId.ToString(), string.Empty, StaticData.VersionInfoSC.accountId.ToString(), StaticData.VersionInfoSC.token, StaticData.VersionInfoSC.registerTime.ToString());
            }
            SDKTools.SDKPrintLog("LoadMainScene End\nCurrent platform id is " + SDKTools.platformID
                + "\nSDK had init is " + SDKTools.initCallBackEnd
                + "\nSDK had login is " + SDKTools.loginCallEnd
                + "\nTick switch of had login is " + TickKit.canTick);
        }

        #region tp
        /// <summary>
        /// ui显示的阶段
        /// </summary>        
        public enum LoginState
        {
            LOGIN_STATE_NONE = 0,
            LOGIN_STATE_SUCCESS = 1,
            LOGIN_STATE_FAILD = 2
        }

        /// <summary>
        /// ar切换账号还是注册
        /// </summary>
        public enum AccountType
        {
            /// <summary>
            /// These are the values that ACSetAccount_Login and ACSetAccount_Register write into
            /// the register/login state's arType; NONE is the zero default.
            /// </summary>
            ACCOUNT_TYPE_NONE = 0,
            ACCOUNT_TYPE_LOGIN = 1,
            ACCOUNT_TYPE_REGISTER = 2
        }

        /// <summary>
        /// 现在账号是处于什么状态【登录或注册】
        /// </summary>
        public enum CheckLoginType
        {
            /// <summary>
            /// Values written into the check state by CKSetNowLogin and CKSetNowRegister.
            /// </summary>
            LOGIN_NOW_NONE = 0,
            LOGIN_NOW_ACCOUNT = 1,
            LOGIN_NOW_REGISTER = 2
        }

        /// <summary>
        /// 区，服按钮按下状态
        /// </summary>
        public enum ServerType
        {
            /// <summary>
            /// Written into LoginGetZone.ServerBtnType by GZBtnSelectServer and GZBtnBeginGame.
            /// </summary>
            SERVER_TYPE_NONE = 0,
            SERVER_TYPE_CHANGE_SERVER = 1,
            SERVER_TYPE_BEGIN_GAME = 2
        }
        #endregion
    }    
}
