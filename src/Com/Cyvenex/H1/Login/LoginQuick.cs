using UnityEngine;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 快速进入游戏：用本机保存的账号（或设备）登录
    /// </summary>
    public class LoginQuick : FSMState
    {
        private bool m_bLoginSuccess;
        private bool m_bLoginFailed;

        public LoginQuick(StateID id, FSMControl fsm) : base(id, fsm)
        {

        }

        public override StateID CheckTransitions()
        {
            if (m_bLoginSuccess)
            {
                return StateID.LOGIN_GET_ZONE;
            }
            if (m_bLoginFailed)
            {
                return StateID.LOGIN_SELECT_TYPE;
            }
            return StateID.EMPTY_ID;
        }

        public override void Enter()
        {
            m_bLoginSuccess = false;
            m_bLoginFailed = false;
            SendLogin();
            base.Enter();
        }

        /// <summary>
        /// The saved account (id and key of the last sign-in) is used when there is one; a first quick
        /// sign-in sends only the device key, and the server makes the account.
        /// </summary>
        private void SendLogin()
        {
            LoginManager.LoginType lt = LoginManager.GetLoginType();
            if (lt == LoginManager.LoginType.LOGIN_TYPE_NO)
            {
                lt = LoginManager.LoginType.LOGIN_TYPE_QUICK;
            }
            CSLogin login = new CSLogin();
            login.loginType = (int)lt;
            login.register = false;
            login.deviceKey = LoginManager.DeviceKey();
            login.accountId = LoginManager.GetAccountID();
            login.accountKey = LoginManager.GetAccountKey();
            NetManager.Instance.SendHttp(10004, login, LoginDone, true);
        }

        /// <summary>
        /// A refused sign-in forgets the saved account, so the player chooses again.
        /// </summary>
        private void LoginDone(Packet packet, bool bIsSuccess)
        {
            if (bIsSuccess)
            {
                SCLogin ret = (SCLogin)packet.PBody;
                LoginManager.LoginType lt = LoginManager.GetLoginType();
                LoginManager.Instance.SetLoginAccount(ret.accountId, ret.accountKey, lt == LoginManager.LoginType.LOGIN_TYPE_NO ? LoginManager.LoginType.LOGIN_TYPE_QUICK : lt);
                m_bLoginSuccess = true;
            }
            else
            {
                LoginManager.CleanLoginAccount();
                m_bLoginFailed = true;
            }
        }
    }
}
