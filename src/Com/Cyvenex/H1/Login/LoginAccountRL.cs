using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 账号登录、注册界面
    /// </summary>
    public class LoginAccountRL : FSMState
    {
        /// <summary>
        /// Set by the login UI (through LoginLogic.ACSetAccount_*) once name and password are given.
        /// Enter resets it, so the state waits for a fresh choice.
        /// </summary>
        public LoginLogic.AccountType arType;

        private bool m_bBackToLoginType;

        public LoginAccountRL(StateID id, FSMControl fsm) : base(id, fsm)
        {

        }

        public override StateID CheckTransitions()
        {
            if (m_bBackToLoginType)
            {
                return StateID.LOGIN_SELECT_TYPE;
            }
            if (arType != LoginLogic.AccountType.ACCOUNT_TYPE_NONE)
            {
                return StateID.LOGIN_CHECK;
            }
            return StateID.EMPTY_ID;
        }

        public override void Enter()
        {
            arType = LoginLogic.AccountType.ACCOUNT_TYPE_NONE;
            m_bBackToLoginType = false;
            ((LoginLogic)control).LM.ShowLoginUI();
            base.Enter();
        }

        public override void Exit()
        {
            ((LoginLogic)control).LM.HideLoginUI();
            base.Exit();
        }

        /// <summary>
        /// 返回登录方式选择
        /// </summary>
        public void ToLoginType()
        {
            m_bBackToLoginType = true;
        }
    }
}
