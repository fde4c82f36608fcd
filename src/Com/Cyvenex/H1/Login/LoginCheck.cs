/*
 * On Enter, sends op 10004 built from the stored username, password and device key, as a login or
 * a registration depending on InWhatType. LoginDone stores the returned account id and key in
 * LoginManager and sets m_bLoginSuccess, which leads CheckTransitions to LOGIN_GET_ZONE. A failure
 * sets m_bLoginFailed and leads back to LOGIN_ACCOUNT_REGISTER_LOGIN.
 */
using UnityEngine;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;
using Com.Game.Module.Widget;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 检查登录：用界面输入的账号密码登录或注册
    /// </summary>
    public class LoginCheck : FSMState
    {
        /// <summary>
        /// Login or register; written by LoginLogic.CKSetNow* while the account state is still
        /// current, and cleared on Exit.
        /// </summary>
        public LoginLogic.CheckLoginType InWhatType;

        private bool m_bLoginSuccess;
        private bool m_bLoginFailed;

        public LoginCheck(StateID id, FSMControl fsm) : base(id, fsm)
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
                return StateID.LOGIN_ACCOUNT_REGISTER_LOGIN;
            }
            return StateID.EMPTY_ID;
        }

        public override void Enter()
        {
            // Reset on each entry so that a result from an earlier attempt does not move the
            // machine on before the new reply arrives.
            m_bLoginSuccess = false;
            m_bLoginFailed = false;
            SendLogin();
            base.Enter();
        }

        public override void Exit()
        {
            // Cleared on leaving, so a later entry sends a login rather than a registration unless
            // InWhatType is set again first.
            InWhatType = LoginLogic.CheckLoginType.LOGIN_NOW_NONE;
            base.Exit();
        }

        private void SendLogin()
        {
            CSLogin login = new CSLogin();
            login.loginType = (int)LoginManager.LoginType.LOGIN_TYPE_ACCOUNT;
            login.register = InWhatType == LoginLogic.CheckLoginType.LOGIN_NOW_REGISTER;
            login.username = LoginManager.Username(LoginManager.Instance.mUsername);
            login.password = LoginManager.Password(LoginManager.Instance.mPassword);
            login.deviceKey = LoginManager.DeviceKey();
            // No account id or key is known before this reply, so -1 and an empty key are sent;
            // SCLogin supplies both.
            login.accountId = -1;
            login.accountKey = string.Empty;
            NetManager.Instance.SendHttp(10004, login, LoginDone, true);
        }

        /// <summary>
        /// A refused name or password goes back to the form (the net layer shows the server's reason).
        /// </summary>
        private void LoginDone(Packet packet, bool bIsSuccess)
        {
            if (bIsSuccess)
            {
                SCLogin ret = (SCLogin)packet.PBody;
                LoginManager.Instance.SetLoginAccount(ret.accountId, ret.accountKey, LoginManager.LoginType.LOGIN_TYPE_ACCOUNT);
                m_bLoginSuccess = true;
            }
            else
            {
                m_bLoginFailed = true;
            }
        }
    }
}
