/*
 * In-progress sub-state of an arena round. On entry it picks a panel from the player's
 * registration and rank, sets the labels, and creates a new HTTPManager. Update redraws the
 * countdown to the server-adjusted end time about every 0.2 s and asks the controller for the next
 * state once that time has passed. Every 60 s it also sends request 10241 and applies the
 * response. CheckTransitions reads the server state: any Begin keeps this state, and any other
 * state moves to the end state.
 */
using UnityEngine;
using System;
using Com.Cyvenex.H1.FSMExample;
using Arena;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;

namespace Arena
{
    public class ArenaBattleIng : ArenaBattleBase
    {
        public ArenaBattleIng(StateID id, FSMControl fsmControl)
              :
              base(id, fsmControl)
        {
        }
        /// <summary>
        /// Created in Enter, so Update and RefreshData need Enter to have run first.
        /// </summary>
        HTTPManager http;
        private UILabel Lab_time;
        /// <summary>
        /// 0.2秒 刷新一下时间
        /// </summary>
        private float dAddTime;
        /// <summary>
        /// 60秒 请求战报 刷新界面
        /// </summary>
        private float dAddTime2;

        private bool isFirst;

        public override void Enter()
        {
            // Same panel choice as the end state. Rank 2 in a round of 3 shows the final wait, a
            // rank within Count shows the player's match, and a higher rank shows the lose view.
            if (arenaController.m_bRegistration)
            {
                if (FSMArena.Count == 3 && arenaController.m_nCurRank == 2)
                {
                    arenaController.ViewFinalWait();
                }
                else
                {
                    if (arenaController.m_nCurRank <= FSMArena.Count)
                    {
                        arenaController.ViewBattleBegin(GetMyInfo(), false);
                        arenaController.m_kView.WorkGroup.No.gameObject.SetActive(true);
                        arenaController.m_kView.WorkGroup.ArenaRank.gameObject.SetActive(true);
                        arenaController.m_kView.WorkGroup.ArenaNoRank.gameObject.SetActive(false);
                    }
                    else
                    {
                        arenaController.ViewBattleLose();
                    }
                }
            }
            else
            {
                arenaController.ViewNotApply();
            }

            ArenaData.m_ListSendTurn.Clear();
            arenaController.m_kView.WorkGroup.ArenaRank.text = LanguageTools.GetText(2288);
            // Update writes the countdown here.
            Lab_time = arenaController.m_kView.WorkGroup.No;
            arenaController.m_kView.m_ViewMain.ShowWorkGroup();
            arenaController.m_kView.m_TextWinLose.text = LanguageTools.GetText(2171);
            arenaController.m_kView.LetterIcon_Question.isEnabled = true;
            arenaController.m_kView.LetterIcon_Task.isEnabled = true;
            arenaController.m_kView.LetterIcon_NormalBattle.text = "[f28409]" + LanguageTools.GetText(2054) + ":[51f4fb]" + StaticData.LoginUserInfo.name;
            // Starting above 0.2 draws the countdown on the first Update.
            dAddTime = 1;
            dAddTime2 = 0;
            isFirst = false;
            // A new HTTPManager on each entry, pointed at StaticData.url.
            http = new HTTPManager();
            http.SetServerUrl(StaticData.url);
            base.Enter();
        }
        public override StateID CheckTransitions()
        {
            // Begin of any round size stays here and End of any size moves to the end state,
            // whatever this round's Count is. Every other server state, Forbid and Confirm
            // included, also goes to the end state.
            switch (arenaController.m_eServerState)
            {
                case ArenaState.Arena_State_32_Begin:
                    return StateID.LOGIC_ARENA_BATTLE_ING;
                case ArenaState.Arena_State_32_End:
                    return StateID.LOGIC_ARENA_BATTLE_END;
                case ArenaState.Arena_State_16_Begin:
                    return StateID.LOGIC_ARENA_BATTLE_ING;
                case ArenaState.Arena_State_16_End:
                    return StateID.LOGIC_ARENA_BATTLE_END;
                case ArenaState.Arena_State_8_Begin:
                    return StateID.LOGIC_ARENA_BATTLE_ING;
                case ArenaState.Arena_State_8_End:
                    return StateID.LOGIC_ARENA_BATTLE_END;
                case ArenaState.Arena_State_4_Begin:
                    return StateID.LOGIC_ARENA_BATTLE_ING;
                case ArenaState.Arena_State_4_End:
                    return StateID.LOGIC_ARENA_BATTLE_END;
                case ArenaState.Arena_State_3_Begin:
                    return StateID.LOGIC_ARENA_BATTLE_ING;
                case ArenaState.Arena_State_3_End:
                    return StateID.LOGIC_ARENA_BATTLE_END;
                case ArenaState.Arena_State_2_Begin:
                    return StateID.LOGIC_ARENA_BATTLE_ING;
                case ArenaState.Arena_State_2_End:
                    return StateID.LOGIC_ARENA_BATTLE_END;
                
            }
            return StateID.LOGIC_ARENA_BATTLE_END;
        }

        public override void Update(float dTime)
        {
            dAddTime += dTime;
            if (dAddTime > .2f)
            {
                // Estimates server now by adding the server-minus-local offset from the last sync
                // to the local clock.
                TimeSpan tongBu = arenaController.m_kServerNowTime - arenaController.m_kNowUpdateTime;
                DateTime dateTimeNow = System.DateTime.Now.Add(tongBu);
                if (arenaController.m_kEndTime > dateTimeNow)
                {

                    tongBu = arenaController.m_kEndTime - dateTimeNow;
                    Lab_time.text = string.Format(LanguageTools.GetText(2137), 
                        tongBu.Minutes, 
                        tongBu.Seconds);
                }
                else
                {
                    Lab_time.text = string.Format(LanguageTools.GetText(2137), 0, 0);
                    // Repeats every 0.2 s while the state remains current after the end time.
                    arenaController.AskNextState();
                }
                dAddTime = 0;
            }
            dAddTime2 += dTime;
            // Because RefreshData resets dAddTime2 as it sends, this fires once per 60 s and not
            // on every following frame.
            if (dAddTime2 > 60)
            {
                RefreshData();
            }
            // OrderTick is called every frame.
            http.OrderTick();
            base.Update(dTime);
        }

        /// <summary>
        /// If the battle view is active, this shows the status panel and sets text 2171. Otherwise
        /// it calls ViewBattle(false) and sets text 2146.
        /// </summary>
        public override void ChangeUI()
        {
            if (arenaController.m_kView.m_kArenaBattleView.gameObject.activeSelf)
            {
                if (arenaController.m_bRegistration)
                {
                    if (FSMArena.Count == 3 && arenaController.m_nCurRank == 2)
                    {
                        arenaController.ViewFinalWait();
                    }
                    else
                    {
                        if (arenaController.m_nCurRank <= FSMArena.Count)
                        {
                            arenaController.ViewBattleBegin(GetMyInfo(), false);
                            arenaController.m_kView.WorkGroup.No.gameObject.SetActive(true);
                            arenaController.m_kView.WorkGroup.ArenaRank.gameObject.SetActive(true);
                            arenaController.m_kView.WorkGroup.ArenaNoRank.gameObject.SetActive(false);
                        }
                        else
                        {
                            arenaController.ViewBattleLose();
                        }
                    }
                }
                else
                {
                    arenaController.ViewNotApply();
                }
                arenaController.m_kView.m_TextWinLose.text = LanguageTools.GetText(2171);
            }
            else
            {
                arenaController.ViewBattle(false);
                arenaController.m_kView.m_TextWinLose.text = LanguageTools.GetText(2146);
            }
        }

        private void RefreshData()
        {
            CSGetWuLinInfo csg = new CSGetWuLinInfo();
            // Sends an empty CSGetWuLinInfo as message 10241. RefreshDataDone handles the reply.
            http.Send(10241, csg, RefreshDataDone);
            dAddTime2 = 0f;
        }

        void RefreshDataDone(Packet packet, bool isSucceed)
        {
            // On success the data is stored, and the battle view is redrawn only if it is open. On
            // failure only the timer is reset, so the next try is 60 s later.
            if (isSucceed)
            {
                SCGetWuLinInfo scg = (SCGetWuLinInfo)packet.PBody;
                arenaController.SetAllData(scg);
                if (arenaController.m_kView.m_kArenaBattleView.gameObject.activeSelf)
                {
                    arenaController.m_kView.m_kArenaBattleView.Show(true);
                }
            }
            dAddTime2 = 0f;
        }
    }
}
