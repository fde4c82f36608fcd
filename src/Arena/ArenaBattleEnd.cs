/*
 * End-of-round sub-state. On entry it works out the next round's size, picks a panel from the
 * player's registration and rank, sets the labels, and sends request 10241 for arena data. Every
 * frame it redraws a countdown to the server-adjusted end time about every 0.2 s, and asks the
 * controller for the next state once that time has passed. While the next round's bracket list is
 * still empty, it sends the request again at most every 30 s, and only if more than 35 s remain.
 * Each response goes through SetAllData and redraws the visible panel. CheckTransitions always
 * returns this state's own ID, so leaving it depends on the outer machine.
 */
using UnityEngine;
using System;
using Com.Cyvenex.H1.FSMExample;
using Arena;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;
using System.Collections.Generic;

namespace Arena
{
    public class ArenaBattleEnd : ArenaBattleBase
    {
        public ArenaBattleEnd(StateID id, FSMControl fsmControl)
              :
              base(id, fsmControl)
        {
        }
        /// <summary>
        /// The WorkGroup.No label, captured in Enter and written by Update.
        /// </summary>
        private UILabel Lab_time;
        /// <summary>
        /// 0.2秒 刷新一下时间
        /// </summary>
        private float dAddTime;
        /// <summary>
        /// 是否请求了道具
        /// </summary>
        private bool isAskItem;
        /// <summary>
        /// 是否已经晋级 如果没有 重新显示
        /// </summary>
        private bool m_IsNext;
        /// <summary>
        /// Seconds since entry or since the last response. Update uses it as the 30 s throttle for
        /// refresh requests.
        /// </summary>
        private float m_TotalTime;
        /// <summary>
        /// 这一组有多少人
        /// </summary>
        private int m_Count;
        /// <summary>
        /// One HTTPManager per state instance, kept across entries. Update calls OrderTick on it
        /// every frame.
        /// </summary>
        HTTPManager http = new HTTPManager();
        public override void Enter()
        {
            m_IsNext = false;
            m_TotalTime = 0;
            // m_Count is the size of the next round: 32→16, 16→8, 8→4, 4→3, 3→2, 2→2. Any other
            // Count leaves m_Count unchanged, which is 0 on the first entry, so GetNextStateList
            // returns an empty list.
            if (FSMArena.Count == 32)
            {
                m_Count = 16;
            }
            else if (FSMArena.Count == 16)
            {
                m_Count = 8;
            }
            else if (FSMArena.Count == 8)
            {
                m_Count = 4;
            }
            else if (FSMArena.Count == 4)
            {
                m_Count = 3;
            }
            else if (FSMArena.Count == 3)
            {
                m_Count = 2;
            }
            else if (FSMArena.Count == 2)
            {
                m_Count = 2;
            }
            http.SetServerUrl(StaticData.url);

            // A registered player who is 2nd in a round of 3 sees the final-wait view. Otherwise a
            // rank within Count shows the battle-begin view with their own match and the countdown
            // labels. A rank past Count, e.g. rank 20 with Count 16, shows the lose view.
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
                        Debug.Log("Lose");
                        arenaController.ViewBattleLose();
                    }
                }
            }
            else
            {
                arenaController.ViewNotApply();
            }

            ArenaData.m_ListSendTurn.Clear();
            arenaController.m_kView.WorkGroup.ArenaRank.text = LanguageTools.GetText(2292);
            // Update writes the countdown into this label.
            Lab_time = arenaController.m_kView.WorkGroup.No;
            arenaController.m_kView.m_ViewMain.ShowWorkGroup();
            arenaController.m_kView.m_TextWinLose.text = LanguageTools.GetText(2171);
            arenaController.m_kView.LetterIcon_Question.isEnabled = true;
            arenaController.m_kView.LetterIcon_Task.isEnabled = true;
            arenaController.m_kView.LetterIcon_NormalBattle.text = "[f28409]" + LanguageTools.GetText(2054) + ":[51f4fb]" + StaticData.LoginUserInfo.name;
            // Starting above 0.2 makes the first Update draw the countdown straight away.
            dAddTime = 1;
            AskFinishItems();//道具
            // Set after sending, so Update sends nothing more until AskFinishItemsDone clears the
            // flag.
            isAskItem = true;
            base.Enter();
        }
        public override StateID CheckTransitions()
        {
            // Never moves on by itself.
            return stateID;
        }
        public override void Update(float dTime)
        {
            dAddTime += dTime;
            m_TotalTime += dTime;
            if (dAddTime > .2f)
            {
                // tongBu is the offset between the server clock and the local clock at the last
                // sync. Adding it to local now estimates server now. E.g. if the server read
                // 12:00:10 when the local clock read 12:00:00, the offset is 10 s.
                TimeSpan tongBu = arenaController.m_kServerNowTime - arenaController.m_kNowUpdateTime;
                DateTime dateTimeNow = System.DateTime.Now.Add(tongBu);
                if (arenaController.m_kEndTime > dateTimeNow)
                {

                    tongBu = arenaController.m_kEndTime - dateTimeNow;
                    // Shows the remaining minutes and seconds through localized format 2137.
                    Lab_time.text = string.Format(LanguageTools.GetText(2137),
                        tongBu.Minutes,
                        tongBu.Seconds);
                }
                else
                {
                    Lab_time.text = string.Format(LanguageTools.GetText(2137), 0, 0);
                    // Once the end time has passed, this repeats every 0.2 s for as long as the
                    // state stays current.
                    arenaController.AskNextState();
                }
                dAddTime = 0;
            }
            //刷新道具
            if (!isAskItem && m_TotalTime > 30f)
            {
                if (GetNextStateList().Count <= 0)
                {
                    TimeSpan tongBu = arenaController.m_kServerNowTime - arenaController.m_kNowUpdateTime;
                    DateTime dateTimeNow = System.DateTime.Now.Add(tongBu);
                    if (arenaController.m_kEndTime > dateTimeNow)
                    {

                        tongBu = arenaController.m_kEndTime - dateTimeNow;
                        if (tongBu.TotalSeconds > 35)
                        {
                            //发送消息
                            AskFinishItems();
                            isAskItem = true;
                        }
                    }
                }
            }
            http.OrderTick();
            base.Update(dTime);
        }

        /// <summary>
        /// Sends an empty CSGetWuLinInfo as message 10241. AskFinishItemsDone handles the reply.
        /// </summary>
        private void AskFinishItems()
        {
            CSGetWuLinInfo csg = new CSGetWuLinInfo();
            http.Send(10241, csg, AskFinishItemsDone);
        }

        void AskFinishItemsDone(Packet packet, bool isSucceed)
        {
            List<WuLinBattleInfo> battleInfo = GetNextStateList();
            // On success the response body is cast to SCGetWuLinInfo, stored through SetAllData,
            // and the UI is redrawn.
            if (isSucceed)
            {
                SCGetWuLinInfo scg = (SCGetWuLinInfo)packet.PBody;
                arenaController.SetAllData(scg);
                RefreshUIAfterFinish();
            }
            // Runs on failure too, so after a failed request the next try waits another 30 s.
            isAskItem = false;
            m_TotalTime = 0;
        }

        /// <summary>
        ///  领奖刷新UI
        /// </summary>
        private void RefreshUIAfterFinish()
        {
            // If the battle view is open it is redrawn with ViewBattle(true). Otherwise the same
            // status-panel choice as in Enter is made again.
            if (arenaController.m_kView.m_kArenaBattleView.gameObject.activeSelf)
            {
                arenaController.ViewBattle(true);
            }
            else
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
            }
        }

        /// <summary>
        /// 切換面板时
        /// </summary>
        public override void ChangeUI()
        {
            // If the battle view is active, this shows the status panel chosen by the same rules
            // as Enter and sets text 2171. Otherwise it calls ViewBattle(false) and sets text
            // 2146.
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

        /// <summary>
        /// Uses m_Count, the next round's size, not FSMArena.Count. E.g. in the 16 round m_Count is
        /// 8, so this returns _kBattle8. An empty result is what lets Update keep sending refresh
        /// requests.
        /// </summary>
        public List<WuLinBattleInfo> GetNextStateList()
        {
            switch (m_Count)
            {
                case 32:
                    return ArenaData._kBattle32;
                case 16:
                    return ArenaData._kBattle16;
                case 8:
                    return ArenaData._kBattle8;
                case 4:
                    return ArenaData._kBattle4;
                case 3:
                    return ArenaData._kBattle3;
                case 2:
                    return ArenaData._kBattle2;
                default:
                    return new List<WuLinBattleInfo>();
            }
        }
    }
}
