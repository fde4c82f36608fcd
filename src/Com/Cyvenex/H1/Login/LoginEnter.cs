using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 登录状态机进入：初始化网络，显示进度条
    /// </summary>
    public class LoginEnter : FSMState
    {
        private LoginLogic m_logic;

        public LoginEnter(StateID id, FSMControl fsm) : base(id, fsm)
        {
            m_logic = (LoginLogic)control;
        }

        /// <summary>
        /// The network is set up here because the unzip flow that follows sends the first request.
        /// </summary>
        public override void Enter()
        {
            m_logic.ENInitNet();
            m_logic.LM.ShowSliderUI();
            m_logic.ENSetSliderValue(0f);
            base.Enter();
        }

        public override StateID CheckTransitions()
        {
            return StateID.LOGIN_UNZIP;
        }
    }
}
