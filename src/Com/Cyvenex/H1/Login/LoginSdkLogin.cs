using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 平台sdk登录：等待sdk登录并经服务器验证（SDKTools.loginSuccess → checkSDKCallBack）
    /// </summary>
    public class LoginSdkLogin : FSMState
    {
        private LoginLogic m_logic;

        public LoginSdkLogin(StateID id, FSMControl fsm) : base(id, fsm)
        {
            m_logic = (LoginLogic)control;
        }

        /// <summary>
        /// Moves on once the server accepted the platform sign-in; the platform account then stands
        /// for the game account.
        /// </summary>
        public override StateID CheckTransitions()
        {
            if (SDKTools.loginCallEnd)
            {
                LoginManager.Instance.mAccountId = LoginManager.Instance.curSdkId;
                LoginManager.Instance.mSdkUserToken = SDKTools.loginToken;
                return StateID.LOGIN_GET_ZONE;
            }
            return StateID.EMPTY_ID;
        }

        public override void Enter()
        {
            m_logic.LM.mLoginApp.SetActive(true);
            if (!SDKTools.loginCallEnd)
            {
                SDKTools.Call("login");
            }
            base.Enter();
        }

        public override void Exit()
        {
            m_logic.LM.mLoginApp.SetActive(false);
            base.Exit();
        }

        /// <summary>
        /// The begin button before a sign-in opens the platform's sign-in again.
        /// </summary>
        public void BeginGameBtn()
        {
            if (!SDKTools.loginCallEnd)
            {
                SDKTools.Call("login");
            }
        }
    }
}
