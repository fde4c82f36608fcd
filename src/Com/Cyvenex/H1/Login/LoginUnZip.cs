/*
 * Runs the data unpack and update phase of login. Enter creates a fresh UnzipControl sub-machine,
 * Update ticks it, and CheckTransitions polls its m_bUnzipEnd flag. Once that flag is set, the
 * next login state depends on SDKTools.isSdkMode and the stored login type. Exit copies the
 * sub-machine's local version into the static LoginLogic.m_sVersion before dropping it.
 */
using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 解压数据
    /// </summary>
    public class LoginUnZip : FSMState
    {
        private LoginLogic m_logic;
        private UnzipControl m_unzipControl;

        public LoginUnZip(StateID id, FSMControl fsm)
            : base(id, fsm)
        {
            m_logic = (LoginLogic)control;
        }

        public override StateID CheckTransitions()
        {
            // EMPTY_ID is returned until the sub-machine sets m_bUnzipEnd. In SDK mode, no stored
            // login type leads to the selection screen, and any other type goes straight to quick
            // login.
            if (m_unzipControl.m_bUnzipEnd)
            {
                if (SDKTools.isSdkMode)
                {
                    if (LoginManager.GetLoginType() == LoginManager.LoginType.LOGIN_TYPE_NO)
                    {
                        return StateID.LOGIN_SELECT_TYPE;
                    }
                    if (LoginManager.GetLoginType() != LoginManager.LoginType.LOGIN_TYPE_NO)
                    {
                        return StateID.LOGIN_QUICK;
                    }
                }
                else
                {
                    Debug.Log("平台登陆");
                    return StateID.LOGIN_SDK_LOGIN;
                }
            }
            return StateID.EMPTY_ID;
        }

        public override void Enter()
        {
            m_unzipControl = new UnzipControl(m_logic);
            base.Enter();
        }

        public override void Update(float dt)
        {
            m_unzipControl.Update(dt);
        }

        public override void Exit()
        {

            m_logic.LM.HideSliderUI();
            // This must run before m_unzipControl is nulled on the next line, or reading the
            // version would throw.
            LoginLogic.m_sVersion = m_unzipControl.m_sLocalVersion;
            m_unzipControl = null;
            base.Exit();
            SDKTools.SDKPrintLog("State LoginUnzip:\nCurrent version is " + LoginLogic.m_sVersion);
        }
    }
}
