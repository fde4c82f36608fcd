/*
 * A login-method choice screen as a state. Enter clears the chosen type and shows the choice UI.
 * Code outside this class then sets the public m_iLoginType. CheckTransitions routes to quick or
 * account login and records the choice in AppStoreCtrl.m_bQuickLogin. Exit hides the UI.
 */
using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 登录选择方式
    /// </summary>
    public class LoginSelectType : FSMState
    {
        public LoginManager.LoginType m_iLoginType;

        public LoginSelectType(StateID id, FSMControl fsm) : base(id, fsm)
        {

        }

        public override StateID CheckTransitions()
        {
            if (m_iLoginType == LoginManager.LoginType.LOGIN_TYPE_QUICK)
            {
                AppStoreCtrl.m_bQuickLogin = true;
                return StateID.LOGIN_QUICK;
            }
            if (m_iLoginType == LoginManager.LoginType.LOGIN_TYPE_ACCOUNT)
            {
                AppStoreCtrl.m_bQuickLogin = false;
                return StateID.LOGIN_ACCOUNT_REGISTER_LOGIN;
            }
            return StateID.EMPTY_ID;
        }

        public override void Enter()
        {
            // Reset on each entry so that a choice from an earlier visit cannot trigger a
            // transition straight away.
            m_iLoginType = LoginManager.LoginType.LOGIN_TYPE_NO;
            ((LoginLogic)control).LM.ShowLoginTypeUI();

            base.Enter();
        }

        public override void Exit()
        {
            ((LoginLogic)control).LM.HideLoginTypeUI();
            base.Exit();
        }
    }
}
