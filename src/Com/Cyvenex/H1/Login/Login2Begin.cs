/*
 * Runs the step after a zone is chosen. Enter clears both flags and sends op 10008 with the
 * account id, token and zone. On success, BeginGameDone stores the reply, loads the player and
 * economy data, corrects the clock and sets m_bBeginDone, so CheckTransitions moves to
 * LOGIN_ASYCINIT. On failure, a dialog either resends the request or sets m_bBackToZone, which
 * leads to LOGIN_GET_ZONE.
 */
using UnityEngine;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.DbModel;
using Com.Game.Module.Widget;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 区服选择后：进入所选的区，取得玩家数据
    /// </summary>
    public class Login2Begin : FSMState
    {
        /// <summary>
        /// The owning FSM control, cast to LoginLogic in the constructor; if control is anything
        /// else, the cast throws there.
        /// </summary>
        private LoginLogic m_logic;
        /// <summary>
        /// Set by BeginGameDone on success and checked first in CheckTransitions, so success wins
        /// if both flags were ever set.
        /// </summary>
        private bool m_bBeginDone;
        private bool m_bBackToZone;

        public Login2Begin(StateID id, FSMControl fsm) : base(id, fsm)
        {
            m_logic = (LoginLogic)control;
        }

        public override StateID CheckTransitions()
        {
            if (m_bBeginDone)
            {
                return StateID.LOGIN_ASYCINIT;
            }
            if (m_bBackToZone)
            {
                return StateID.LOGIN_GET_ZONE;
            }
            return StateID.EMPTY_ID;
        }

        public override void Enter()
        {
            // Both flags are reset on every entry so that a value left from an earlier visit does
            // not trigger a transition at once.
            m_bBeginDone = false;
            m_bBackToZone = false;
            BeginGame();
            base.Enter();
        }

        private void BeginGame()
        {
            CSBeginGame begin = new CSBeginGame();
            begin.accountId = LoginManager.Instance.mAccountId;
            begin.accountKey = LoginManager.Instance.mSdkUserToken;
            begin.zoneId = LoginManager.Instance.mLastServer.ZoneId;
            // The reply comes back through BeginGameDone. Until then both flags stay false, so
            // CheckTransitions returns EMPTY_ID and the state waits.
            NetManager.Instance.SendHttp(10008, begin, BeginGameDone, true);
        }

        /// <summary>
        /// Keeps the reply for the scene change, puts the player's data in place and remembers the
        /// zone for the next start. A failure offers a retry; closing it returns to the zone screen.
        /// </summary>
        private void BeginGameDone(Packet packet, bool bIsSuccess)
        {
            if (bIsSuccess)
            {
                SCBeginGame ret = (SCBeginGame)packet.PBody;
                m_logic.BeginGameReply = ret;
                // The same reply is also kept in StaticData.VersionInfoSC, which LoginAsycInit
                // later passes to UseBeginData.
                StaticData.VersionInfoSC = ret;
                if (ret.player != null)
                {
                    StaticData.LoginUserInfo.SetData(ProtoToModel.toInstPlayer(ret.player));
                    // the stamina counts on from the server's last reckoning of it
                    StaticData.LoginUserInfo.SetLastPowerTime(ret.player.LastRequstTime);
                }
                if (ret.playerEconomy != null)
                {
                    StaticData.LoginUserInfo.SetData(ProtoToModel.toInstPlayerEconomy(ret.playerEconomy));
                }
                if (ret.userGuide != null)
                {
                    StaticData.LoginUserInfo.userGuide = new UI.UIUserGuide(ret.userGuide.ActionId, ret.userGuide.ActionFlag != 0, ret.userGuide.LevelId, ret.userGuide.LevelFlag != 0);
                }
                ServerTimerTool.CorrectTime(ret.serverTime);

                LoginManager.SaveLastLoginServerID(LoginManager.Instance.mLastServer.ZoneId);
                SDKTools.setZone(LoginManager.Instance.mLastServer.ZoneName);
                m_bBeginDone = true;
            }
            else
            {
                // The retry path calls BeginGame again without leaving the state, so the flags
                // stay false and the next reply lands in BeginGameDone.
                BoxManager.CreateMessageBoxWithCofirmAndCancelButton(LanguageTools.GetText(2808), delegate(bool retry)
                {
                    if (retry)
                    {
                        BeginGame();
                    }
                    else
                    {
                        BoxManager.CleanAllBox();
                        m_bBackToZone = true;
                    }
                });
            }
        }
    }
}
