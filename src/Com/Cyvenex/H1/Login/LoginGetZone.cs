/*
 * Loads the server's zone list once, then shows the main login screen with the last server and
 * waits for the player's choice. Enter either sends HTTP request 10006 or, when the list is
 * already loaded, shows the screen at once. The reply handler stores the list in LoginManager and
 * shows the screen. CheckTransitions stays put until the screen is up, except for logout. After
 * that it follows ServerBtnType: change server goes to the zone screen, and begin game goes on
 * once a last server exists.
 */
using UnityEngine;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;
using Com.Game.Module.Widget;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 获取区服列表，显示主界面（推荐服、开始游戏、选服）
    /// </summary>
    public class LoginGetZone : FSMState
    {
        /// <summary>
        /// Set by the main screen's buttons (LoginLogic.GZBtn*); cleared on Enter.
        /// </summary>
        public LoginLogic.ServerType ServerBtnType;

        private LoginLogic m_logic;
        /// <summary>
        /// Stays false until ShowZone runs, so a button pressed before the list arrives does not
        /// move the machine.
        /// </summary>
        private bool m_bZoneReady;
        private bool m_bLogout;

        public LoginGetZone(StateID id, FSMControl fsm) : base(id, fsm)
        {
            m_logic = (LoginLogic)control;
        }

        public override StateID CheckTransitions()
        {
            // Logout is checked first, so it wins over any button type already set.
            if (m_bLogout)
            {
                return SDKTools.isSdkMode ? StateID.LOGIN_SELECT_TYPE : StateID.LOGIN_SDK_LOGIN;
            }
            if (!m_bZoneReady)
            {
                return StateID.EMPTY_ID;
            }
            if (ServerBtnType == LoginLogic.ServerType.SERVER_TYPE_CHANGE_SERVER)
            {
                return StateID.LOGIN_ZONE_UI;
            }
            // With no last server the state stays, and because ServerBtnType keeps its value, the
            // check runs again on every update.
            if (ServerBtnType == LoginLogic.ServerType.SERVER_TYPE_BEGIN_GAME && LoginManager.Instance.mLastServer != null)
            {
                return StateID.LOGIN_TO_BEGIN;
            }
            return StateID.EMPTY_ID;
        }

        /// <summary>
        /// The list is asked once per LoginManager; coming back from the zone screen only shows the
        /// zone picked there.
        /// </summary>
        public override void Enter()
        {
            // These are reset because the same object is entered again, for example when coming
            // back from the zone screen.
            ServerBtnType = LoginLogic.ServerType.SERVER_TYPE_NONE;
            m_bZoneReady = false;
            m_bLogout = false;
            if (LoginManager.Instance.IsCheckServerList)
            {
                ShowZone();
            }
            else
            {
                AskZoneList();
            }
            base.Enter();
        }

        public override void Exit()
        {
            // The main screen is hidden on every way out of this state, logout included.
            m_logic.LM.HideMainUI();
            base.Exit();
        }

        /// <summary>
        /// 注销后回到登录方式选择（平台登录时回到sdk登录）
        /// </summary>
        public void LogoutToBegin()
        {
            if (!SDKTools.isSdkMode)
            {
                SDKTools.logout();
                SDKTools.loginCallEnd = false;
            }
            // Only sets a flag; the move happens on the next CheckTransitions.
            m_bLogout = true;
        }

        private void AskZoneList()
        {
            CSAskZoneList ask = new CSAskZoneList();
            ask.accountId = LoginManager.Instance.mAccountId;
            NetManager.Instance.SendHttp(10006, ask, AskZoneListDone, true);
        }

        private void AskZoneListDone(Packet packet, bool bIsSuccess)
        {
            if (bIsSuccess)
            {
                LoginManager.Instance.InitConfigZoneList((SCAskZoneList)packet.PBody);
                // Marks the list as loaded, so a later Enter skips the request.
                LoginManager.Instance.IsCheckServerList = true;
                ShowZone();
            }
            else
            {
                // On failure the box shown calls AskZoneList again, and m_bZoneReady stays false
                // until a reply succeeds.
                BoxManager.CleanAllBox();
                BoxManager.CreateOneDelMsgBox(LanguageTools.GetText(2808), AskZoneList);
            }
        }

        private void ShowZone()
        {
            m_logic.LM.ShowMainUI();
            m_logic.LM.FreshMainUI(LoginManager.Instance.mLastServer);
            m_bZoneReady = true;
        }
    }
}
