/*
 * Runs the arena screen through a state machine. The constructor registers the enter state as the
 * default, along with the apply, audition, guess, wait, battle-round and idle states, and gives
 * each one this controller. Update then ticks both the machine and an HTTP manager every frame.
 * Server snapshots arrive through SetAllData or the refresh reply and fill the instance fields
 * here and the static lists in ArenaData. CheckCurState projects the server clock forward and
 * requests a refresh once the phase end time is reached. The View* methods switch which child
 * panels of the ArenaPage are visible, while the button handlers read the current state ID to
 * choose between a message, the regroup page, a ban request, the guess view or a battle replay.
 */
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UI;
using UnityEngine;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Login;
using Com.Game.Module.Widget;

namespace Arena
{
    /// <summary>
    /// 威名堂FSM处理
    /// </summary>
    public class ArenaController : FSMControl
    {
        /// <summary>
        /// 状态
        /// </summary>
        public ArenaState m_eServerState = ArenaState.Arena_State_None;
        /// <summary>
        /// MainBattleConfirm requires this flag and m_bInCurArenaType both to be true before it
        /// looks at the battle sub-state at all.
        /// </summary>
        public bool m_bApplied = false;
        /// <summary>
        /// 是否报名
        /// </summary>
        public bool m_bRegistration = false;
        /// <summary>
        /// 是否报名当前赛制
        /// </summary>
        public bool m_bInCurArenaType = false;
        /// <summary>
        /// 当前名次
        /// </summary>
        public int m_nCurRank = 0;
        /// <summary>
        /// 当前分组
        /// </summary>
        public int m_nGroup = 0;
        /// <summary>
        /// 上届名次
        /// </summary>
        public int m_nLastRank = 0;
        /// <summary>
        /// 赢
        /// </summary>
        public int m_nWin = 0;
        /// <summary>
        /// 输
        /// </summary>
        public int m_nLose = 0;

        /// <summary>
        /// 倒计时更新时间
        /// </summary>
        public DateTime m_kNowUpdateTime;
        /// <summary>
        /// 服务器时间
        /// </summary>
        public DateTime m_kServerNowTime;
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime m_kEndTime;

        /// <summary>
        /// http
        /// </summary>
        public HTTPManager m_kHttpManager;
        /// <summary>
        /// 是否等待服务器请求响应
        /// </summary>
        public bool m_bRequest = false;

        /// <summary>
        /// 界面
        /// </summary>
        public ArenaPage m_kView = null;

        /// <summary>
        /// 请求的轮次
        /// </summary>
        private int m_nAskRound = 0;
        /// <summary>
        /// 请求的战斗ID
        /// </summary>
        private int m_nAskBattleId = 0;
        /// <summary>
        /// 请求的玩家ID
        /// </summary>
        private long m_nForbidPId = 0;
        
        /// <summary>
        /// The state machine is built before the HTTP manager exists, so any state constructor that
        /// used m_kHttpManager would still find it null. The manager's server address comes from
        /// StaticData.httpURL.
        /// </summary>
        public ArenaController(ArenaPage insView)
        {
            InitFSM(insView);
            m_bRequest = false;

            // http初始化
            m_kHttpManager = new HTTPManager();
            m_kHttpManager.SetServerUrl(StaticData.httpURL);
        }

        /// <summary>
        /// m_kView is assigned before InitState so the states created there can already reach the
        /// page through this controller.
        /// </summary>
        private void InitFSM(ArenaPage insView)
        {
            m_kView = insView;
            InitState();
        }

        /// <summary>
        /// The owner calls this each frame with the elapsed time. It ticks the state machine first
        /// and then the HTTP manager that AskNextState sends through, skipping either one while it
        /// is null.
        /// </summary>
        public void Update(float deltaTime)
        {
            if (fsm != null)
            {
                fsm.UpdateMachine(deltaTime);
            }

            if (m_kHttpManager != null)
            {
                m_kHttpManager.OrderTick();
            }
        }

        /// <summary>
        /// 初始化 状态机 状态
        /// </summary>
        private void InitState()
        {
            // The enter state is both registered and made the default, so it is where the machine
            // starts.
            ArenaStateEnter _state = new ArenaStateEnter(StateID.LOGIC_ARENA_ENTER, this);
            fsm.AddState(_state);
            fsm.SetDefaultState(_state);

            // Each state is built with its own StateID and this controller, which lets it call the
            // View* methods and read the fields set by SetArenaBaseInfo.
            fsm.AddState(new ArenaStateApply(StateID.LOGIC_ARENA_APPLY, this));
            fsm.AddState(new ArenaStateApplyEnd(StateID.LOGIC_ARENA_APPLY_END, this));
            fsm.AddState(new ArenaStateAuditionBefore(StateID.LOGIC_ARENA_AUDITION_BEFORE, this));
            fsm.AddState(new ArenaStateAudition(StateID.LOGIC_ARENA_AUDITION, this));
            fsm.AddState(new ArenaStateGuess(StateID.LOGIC_ARENA_GUESS, this));
            fsm.AddState(new ArenaStateBattleWait(StateID.LOGIC_ARENA_WAIT_BATTLE, this));
            fsm.AddState(new ArenaStateBattle32(StateID.LOGIC_ARENA_BATTLE_32, this));
            fsm.AddState(new ArenaStateBattle16(StateID.LOGIC_ARENA_BATTLE_16, this));
            fsm.AddState(new ArenaStateBattle8(StateID.LOGIC_ARENA_BATTLE_8, this));
            fsm.AddState(new ArenaStateBattle4(StateID.LOGIC_ARENA_BATTLE_4, this));
            fsm.AddState(new ArenaStateBattle3(StateID.LOGIC_ARENA_BATTLE_3, this));
            fsm.AddState(new ArenaStateBattle2(StateID.LOGIC_ARENA_BATTLE_2, this));
            fsm.AddState(new ArenaStateIdle(StateID.LOGIC_ARENA_IDLE, this));
        }

        /// <summary>
        /// 获取战斗标题
        /// </summary>
        /// <returns>标题</returns>
        public string GetBattleTitle()
        {
            // GUESS gets the same title as the 32 round, and WAIT_BATTLE the same as the 8 round.
            // For example, in LOGIC_ARENA_BATTLE_16 the shared format text is filled with 16 and
            // 8. The last three rounds use fixed texts, and any other state yields an empty
            // string.
            StateID _eState = fsm.GetCurrentStateID();
            switch (_eState)
            {
                case StateID.LOGIC_ARENA_GUESS:
                case StateID.LOGIC_ARENA_BATTLE_32:
                    return string.Format(LanguageTools.GetText(2142), 32, 16);
                case StateID.LOGIC_ARENA_BATTLE_16:
                    return string.Format(LanguageTools.GetText(2142), 16, 8);
                case StateID.LOGIC_ARENA_WAIT_BATTLE:
                case StateID.LOGIC_ARENA_BATTLE_8:
                    return string.Format(LanguageTools.GetText(2142), 8, 4);
                case StateID.LOGIC_ARENA_BATTLE_4:
                    return LanguageTools.GetText(2143);
                case StateID.LOGIC_ARENA_BATTLE_3:
                    return LanguageTools.GetText(2175);
                case StateID.LOGIC_ARENA_BATTLE_2:
                    return LanguageTools.GetText(2144);
                default: return string.Empty;
            }
        }

        /// <summary>
        /// 当前轮次
        /// </summary>
        /// <returns></returns>
        public int Round()
        {
            // Uses the same grouping as GetBattleTitle: GUESS counts as 32, WAIT_BATTLE as 8, and
            // any state that is not a round returns 0. _Forbid uses this number to pick the
            // matching ArenaData battle list.
            StateID _eState = fsm.GetCurrentStateID();
            switch (_eState)
            {
                case StateID.LOGIC_ARENA_GUESS:
                case StateID.LOGIC_ARENA_BATTLE_32:
                    return 32;
                case StateID.LOGIC_ARENA_BATTLE_16:
                    return 16;
                case StateID.LOGIC_ARENA_WAIT_BATTLE:
                case StateID.LOGIC_ARENA_BATTLE_8:
                    return 8;
                case StateID.LOGIC_ARENA_BATTLE_4:
                    return 4;
                case StateID.LOGIC_ARENA_BATTLE_3:
                    return 3;
                case StateID.LOGIC_ARENA_BATTLE_2:
                    return 2;
                default: return 0;
            }
        }

        #region 赋值方法

        /// <summary>
        /// 获取基本信息
        /// </summary>
        /// <param name="info">基本信息</param>
        public void SetArenaBaseInfo(WuLinCurInfo info)
        {
            // Casts the server's type value straight into ArenaState. Each flag becomes true only
            // when its value is exactly 1.
            m_eServerState = (ArenaState)info.type;
            m_bRegistration = info.flag == 1 ? true : false;
            m_bInCurArenaType = info.joinFlag == 1 ? true : false;
            // The local clock is read at the same moment the server's current time is stored.
            // CheckCurState uses the difference between the two as the clock offset.
            m_kNowUpdateTime = DateTime.Now;
            m_kServerNowTime = ServerTimerTool.Java2CSTime(info.nowTime);
            m_kEndTime = ServerTimerTool.Java2CSTime(info.endTime);
            m_nGroup = info.group;
            m_nCurRank = info.curRound;
            m_nLastRank = info.lastRank;
            m_nWin = info.winNum;
            m_nLose = info.loseNum;

            Debug.LogWarning("[Arena DEBUG]\nm_bRegistration:" + m_bRegistration +
                "\nkInfo.type:" + info.type + "\nm_bInCurArenaType:" + m_bInCurArenaType
                + "\nm_nCurRank:" + m_nCurRank + "\ntype:" + m_eServerState +
                "\nm_kServerNowTime" + m_kServerNowTime + "\nm_kEndTime" + m_kEndTime);
        }

        /// <summary>
        /// Sends a refresh only when none is pending. m_bRequest takes Send's return value, so if
        /// Send reports false the flag stays clear and a later CheckCurState call can try again.
        /// </summary>
        public void AskNextState()
        {
            if (!m_bRequest)
            {
                CSRefreshWuLinInfo _kNext = new CSRefreshWuLinInfo();
                m_bRequest = m_kHttpManager.Send(10245, _kNext,
                    new HttpHandler(NextStateDone));
            }
        }

        /// <summary>
        /// m_bRequest is cleared on success and on failure alike, so a failed refresh does not
        /// block later ones. Only a successful reply overwrites the base info.
        /// </summary>
        private void NextStateDone(Packet packetData, bool bResult)
        {
            if (bResult)
            {
                SCRefreshWuLinInfo _kResult = (SCRefreshWuLinInfo)packetData.PBody;
                SetArenaBaseInfo(_kResult.baseInfo);
            }
            m_bRequest = false;
        }

        /// <summary>
        /// 检查是否应该倒计时完毕
        /// </summary>
        public void CheckCurState()
        {
            // Projected server time is local now plus the offset between server and local time at
            // the last update. For example, if the server said 12:00:00 while the local clock read
            // 11:59:50, the offset is 10 s. At local 12:04:55 the projection is 12:05:05, so an
            // end time of 12:05:00 triggers AskNextState. This repeats on every call until a
            // refresh moves m_kEndTime forward.
            TimeSpan _kTime = m_kServerNowTime - m_kNowUpdateTime;
            DateTime _kNewNow = DateTime.Now.Add(_kTime);
            if (m_kEndTime <= _kNewNow)
            {
                AskNextState();
            }
        }

        #endregion

        #region 切换窗口方法

        /// <summary>
        /// 切换可以报名窗口
        /// </summary>
        /// <param name="bBG">false为床形象</param>
        public void ViewCouldApply(bool bBG = true)
        {
            // Every View* method sets the same five panels and then the upper-left area. Here all
            // five are hidden and bBG goes to ApplyCouldApply.
            m_kView.m_kBattleJoin.Hide();
            m_kView.m_kArenaBattleView.Hide();
            m_kView.m_kAudition.Hide();

            m_kView.m_kBattleMyGroup.Hide();
            m_kView.m_kBattleGroup.Hide();

            m_kView.m_kUI10UpLeftPageArena.ApplyCouldApply(bBG);
        }

        /// <summary>
        /// 切换已经报名窗口
        /// </summary>
        /// <param name="bBG">false为单挑形象</param>
        public void ViewHadApply(bool bBG = true)
        {
            m_kView.m_kBattleJoin.Hide();
            m_kView.m_kArenaBattleView.Hide();
            // Unlike the sibling methods, the audition panel is initialised here instead of being
            // hidden.
            m_kView.m_kAudition.Init();

            m_kView.m_kBattleMyGroup.Hide();
            m_kView.m_kBattleGroup.Hide();

            m_kView.m_kUI10UpLeftPageArena.MyGroupViewBG(bBG);
        }

        /// <summary>
        /// 切换可以调整
        /// </summary>
        public void ViewApplyEnter32(bool bBG = true)
        {
            m_kView.m_kBattleJoin.Hide();
            m_kView.m_kArenaBattleView.Hide();
            m_kView.m_kAudition.Hide();

            m_kView.m_kBattleMyGroup.Hide();
            m_kView.m_kBattleGroup.Hide();

            // All five panels are hidden and bBG is forwarded to ApplyHad32.
            m_kView.m_kUI10UpLeftPageArena.ApplyHad32(bBG);
        }

        /// <summary>
        /// 切换不可报名窗口（未报名）
        /// </summary>
        public void ViewNotApply()
        {
            m_kView.m_kBattleJoin.Hide();
            m_kView.m_kArenaBattleView.Hide();
            m_kView.m_kAudition.Hide();

            m_kView.m_kBattleMyGroup.Hide();
            m_kView.m_kBattleGroup.Hide();

            // Same hiding as ViewApplyEnter32, but the upper-left area takes no background
            // argument.
            m_kView.m_kUI10UpLeftPageArena.ApplyNotApply();
        }

        /// <summary>
        /// 切换海选对阵窗口(旧逻辑)
        /// </summary>
        public void ViewAuditionGroup()
        {
            Debug.Log("Enter ViewAudition Group");
            m_kView.m_kBattleJoin.Hide();
            m_kView.m_kArenaBattleView.Hide();
            // The audition panel is shown and the group background is always set with true.
            m_kView.m_kAudition.Show();

            m_kView.m_kBattleMyGroup.Hide();
            m_kView.m_kBattleGroup.Hide();

            m_kView.m_kUI10UpLeftPageArena.MyGroupViewBG(true);
        }

        /// <summary>
        /// 切换海选对阵(换BG)
        /// </summary>
        public void ViewAudition()
        {
            Debug.Log("Enter ViewAudition");
            // This is the only View method that shows the join panel. It pairs it with the
            // battle-play background.
            m_kView.m_kBattleJoin.Show();
            m_kView.m_kArenaBattleView.Hide();
            m_kView.m_kAudition.Hide();

            m_kView.m_kBattleMyGroup.Hide();
            m_kView.m_kBattleGroup.Hide();

            m_kView.m_kUI10UpLeftPageArena.BattlePlayBG();
        }

        public void ViewBattleLose()
        {
            m_kView.m_kBattleJoin.Hide();
            m_kView.m_kArenaBattleView.Hide();
            m_kView.m_kAudition.Hide();

            m_kView.m_kBattleMyGroup.Hide();
            m_kView.m_kBattleGroup.Hide();

            // Passes the rank last stored by SetArenaBaseInfo, so that call must have run for the
            // value to be current.
            m_kView.m_kUI10UpLeftPageArena.BattleLose(m_nCurRank);
        }

        /// <summary>
        /// 我的战斗禁用
        /// </summary>
        /// <param name="insInfo"></param>
        public void ViewBattleForbid(WuLinBattleInfo insInfo, bool bMe = true)
        {
            m_kView.m_kBattleJoin.Hide();
            m_kView.m_kArenaBattleView.Hide();
            m_kView.m_kAudition.Hide();

            // ViewBattleForbid, ViewBattleConfirm and ViewBattleBegin all show the my-group panel
            // with the given battle. Only the background flag differs: the confirm variant always
            // passes true.
            m_kView.m_kBattleMyGroup.Show(insInfo);
            m_kView.m_kBattleGroup.Hide();

            m_kView.m_kUI10UpLeftPageArena.BattleMyBG(bMe);
        }

        /// <summary>
        /// 我的战斗确认
        /// </summary>
        /// <param name="insInfo"></param>
        public void ViewBattleConfirm(WuLinBattleInfo insInfo)
        {
            m_kView.m_kBattleJoin.Hide();
            m_kView.m_kArenaBattleView.Hide();
            m_kView.m_kAudition.Hide();

            // Same layout as ViewBattleForbid, with the background flag fixed to true.
            m_kView.m_kBattleMyGroup.Show(insInfo);
            m_kView.m_kBattleGroup.Hide();

            m_kView.m_kUI10UpLeftPageArena.BattleMyBG(true);
        }

        /// <summary>
        /// 我的战斗开始
        /// </summary>
        /// <param name="insInfo"></param>
        public void ViewBattleBegin(WuLinBattleInfo insInfo, bool bMe = true)
        {
            m_kView.m_kBattleJoin.Hide();
            m_kView.m_kArenaBattleView.Hide();
            m_kView.m_kAudition.Hide();

            // Same layout as ViewBattleForbid; bMe selects the background.
            m_kView.m_kBattleMyGroup.Show(insInfo);
            m_kView.m_kBattleGroup.Hide();

            m_kView.m_kUI10UpLeftPageArena.BattleMyBG(bMe);
        }

        /// <summary>
        /// 切换正常战斗窗口
        /// </summary>
        public void ViewBattle(bool bChangeBG = false)
        {
            m_kView.m_kBattleJoin.Hide();
            // This is the only View method that shows the battle view, and it forwards bChangeBG
            // to it.
            m_kView.m_kArenaBattleView.Show(bChangeBG);
            m_kView.m_kAudition.Hide();

            m_kView.m_kBattleMyGroup.Hide();
            m_kView.m_kBattleGroup.Hide();

            m_kView.m_kUI10UpLeftPageArena.BattlePlayBG();
        }

        /// <summary>
        /// 切换决赛等待窗口
        /// </summary>
        public void ViewFinalWait()
        {
            m_kView.m_kBattleJoin.Hide();
            m_kView.m_kArenaBattleView.Hide();
            m_kView.m_kAudition.Hide();

            m_kView.m_kBattleMyGroup.Hide();
            m_kView.m_kBattleGroup.Hide();

            // All panels are hidden and the upper-left area switches to the final-wait display.
            m_kView.m_kUI10UpLeftPageArena.BattleFinalWait();
        }

        /// <summary>
        /// 切换等待窗口
        /// </summary>
        public void ViewBattleWait()
        {
            m_kView.m_kBattleJoin.Hide();
            m_kView.m_kArenaBattleView.Hide();
            m_kView.m_kAudition.Hide();

            m_kView.m_kBattleMyGroup.Hide();
            m_kView.m_kBattleGroup.Hide();

            // All panels are hidden but the my-battle background is kept, the same call
            // ViewBattleConfirm makes.
            m_kView.m_kUI10UpLeftPageArena.BattleMyBG(true);
        }

        /// <summary>
        /// 切换战斗完毕窗口
        /// </summary>
        public void ViewArenaEnd()
        {
            m_kView.m_kBattleJoin.Hide();
            m_kView.m_kArenaBattleView.Hide();
            m_kView.m_kAudition.Hide();

            m_kView.m_kBattleMyGroup.Hide();
            m_kView.m_kBattleGroup.Hide();
            // All panels are hidden and the upper-left area shows the end-of-arena display.
            m_kView.m_kUI10UpLeftPageArena.BattleEnd();
        }

        /// <summary>
        /// 战斗完成调整
        /// </summary>
        public void EnterRegroup()
        {
            // The regroup window is activated only when the current state is a battle round and
            // that round's inner machine is in LOGIC_ARENA_BATTLE_REGROUP. The state-ID check
            // guards the cast to ArenaStateBattleBase.
            if ((fsm.GetCurrentStateID() == StateID.LOGIC_ARENA_BATTLE_2)
                    || (fsm.GetCurrentStateID() == StateID.LOGIC_ARENA_BATTLE_3)
                    || (fsm.GetCurrentStateID() == StateID.LOGIC_ARENA_BATTLE_4)
                    || (fsm.GetCurrentStateID() == StateID.LOGIC_ARENA_BATTLE_8)
                    || (fsm.GetCurrentStateID() == StateID.LOGIC_ARENA_BATTLE_16)
                    || (fsm.GetCurrentStateID() == StateID.LOGIC_ARENA_BATTLE_32))
            {
                if (((ArenaStateBattleBase)fsm.GetCurrentState())
                     .FSMBattle._GetCurStateID() == StateID.LOGIC_ARENA_BATTLE_REGROUP)
                {
                    m_kView.m_kRegroup.m_kWindows.SetActive(true);
                }
                else
                {
                    m_kView.m_kRegroup.m_kWindows.SetActive(false);
                }
            }
            else
            {
                m_kView.m_kRegroup.m_kWindows.SetActive(false);
            }

            // Whatever the window's state, the side panels are hidden and the regroup page is
            // opened with true, the same steps RegroupDone takes. _Register passes false instead.
            m_kView.m_kMainPage.m_kLeftPanel.Hide();
            m_kView.m_kMainPage.m_kRightPanel.Hide();
            m_kView.m_kRegroup.gameObject.SetActive(true);
            m_kView.m_kRegroup.Init(this, true);
        }

        /// <summary>
        /// 调整回调
        /// </summary>
        /// <param name="packetData"></param>
        /// <param name="bResult"></param>
        private void RegroupDone(Packet packetData, bool bResult)
        {
            // Only a successful reply opens the regroup page, using the same steps that end
            // EnterRegroup.
            if (bResult)
            {
                m_kView.m_kMainPage.m_kLeftPanel.Hide();
                m_kView.m_kMainPage.m_kRightPanel.Hide();
                m_kView.m_kRegroup.gameObject.SetActive(true);
                m_kView.m_kRegroup.Init(this, true);
            }
        }
        #endregion

        #region 页面按钮回调

        /// <summary>
        /// 禁用
        /// </summary>
        public void _Forbid()
        {
            // Chooses the ArenaData list for the current Round(), or an empty list outside the
            // battle rounds. It then finds the first match where the logged-in player is attacker
            // or defender and asks for the other side. For example, in BATTLE_16 with the player
            // as defPId, attPId is requested with round 16 and that battle's ID. If the player is
            // in no match, nothing is sent.
            List<WuLinBattleInfo> _kList = null;
            int _nRound = Round();
            if (_nRound == 32)
            {
                _kList = ArenaData._kBattle32;
            }
            else if (_nRound == 16)
            {
                _kList = ArenaData._kBattle16;
            }
            else if (_nRound == 8)
            {
                _kList = ArenaData._kBattle8;
            }
            else if (_nRound == 4)
            {
                _kList = ArenaData._kBattle4;
            }
            else if (_nRound == 3)
            {
                _kList = ArenaData._kBattle3;
            }
            else if (_nRound == 2)
            {
                _kList = ArenaData._kBattle2;
            }
            else
            {
                _kList = new List<WuLinBattleInfo>();
            }

            foreach (WuLinBattleInfo _kInfo in _kList)
            {
                if (_kInfo.attPId == StaticData.LoginUserInfo.playerId)
                {
                    AskPlayerHeroInfo(_kInfo.defPId, _nRound, _kInfo.BattleId);
                    break;
                }
                else if (_kInfo.defPId == StaticData.LoginUserInfo.playerId)
                {
                    AskPlayerHeroInfo(_kInfo.attPId, _nRound, _kInfo.BattleId);
                    break;
                }
            }
        }

        /// <summary>
        /// The target, round and battle ID go into fields as well as into the request, because
        /// AskDone reads them from the fields. A second call before the reply arrives overwrites
        /// them.
        /// </summary>
        private void AskPlayerHeroInfo(long playerPId, int round, int battleId)
        {
            CSAskForbidPlayerInfo _kInfo = new CSAskForbidPlayerInfo();
            m_nForbidPId = playerPId;
            _kInfo.forbidPId = playerPId;
            m_nAskRound = round;
            _kInfo.round = round;
            m_nAskBattleId = battleId;
            _kInfo.battleId = battleId;
            NetManager.Instance.SendHttp(10257
                , _kInfo, AskDone, true);
        }

        /// <summary>
        /// On success, the reply's hero list is stored as ArenaData._kArenaList. The side panels
        /// are hidden and the result panel opens with the fields saved by AskPlayerHeroInfo.
        /// _ConfirmForbid later shows the panels again.
        /// </summary>
        private void AskDone(Packet packetData, bool bResult)
        {
            if (bResult)
            {
                SCAskForbidPlayerInfo _kResult = (SCAskForbidPlayerInfo)packetData.PBody;
                ArenaData._kArenaList = _kResult.attackHeros;
                Debug.Log("Count is " + _kResult.attackHeros.Count + " " + ArenaData._kArenaList.Count);
                m_kView.m_kMainPage.m_kLeftPanel.Hide();
                m_kView.m_kMainPage.m_kRightPanel.Hide();
                m_kView.m_kUIBattleResultMsg.Init(this, m_nForbidPId, m_nAskRound, m_nAskBattleId);
            }
        }

        /// <summary>
        /// 序列赛制
        /// </summary>
        public void _OpenRule()
        {
        }

        /// <summary>
        /// 竞猜
        /// </summary>
        public void _OpenLottery()
        {
            // In the four apply and audition states a popup text is shown instead. Every other
            // state, including enter and idle, requests the guess data.
            if ((fsm.GetCurrentStateID() == StateID.LOGIC_ARENA_APPLY)
                || (fsm.GetCurrentStateID() == StateID.LOGIC_ARENA_APPLY_END)
                || (fsm.GetCurrentStateID() == StateID.LOGIC_ARENA_AUDITION_BEFORE)
                || (fsm.GetCurrentStateID() == StateID.LOGIC_ARENA_AUDITION))
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(2176));
            }
            else
            {
                OpenGuessView();
            }
        }

        public void OpenGuessView()
        {
            CSAskGuessAllInfo _kSend = new CSAskGuessAllInfo();
            // The reply arrives in OpenGuessViewDone.
            NetManager.Instance.SendHttp(10253, _kSend, OpenGuessViewDone, true);
        }

        private void OpenGuessViewDone(Packet packetData, bool bResult)
        {
            if (bResult)
            {
                SCAskGuessAllInfo _kResult = (SCAskGuessAllInfo)packetData.PBody;

                // Passes the reply's cost string, player list, guessed player ID and guess info
                // straight to the guess page. A failed reply leaves the view unchanged.
                m_kView.m_kArenaGuessMain.Show(_kResult.costStr, _kResult.player, _kResult.guessPid, _kResult.guessInfo);
            }
        }

        /// <summary>
        /// 商店
        /// </summary>
        public void _OpenShop() { }

        /// <summary>
        /// 切换底下Page窗口
        /// </summary>
        public void _ChangeView()
        {
            // Battle-round states are cast to ArenaStateBattleBase, and every other state is cast
            // to ASBase. The catch handles UnityException only, so other exception types reach the
            // caller.
            StateID _eState = fsm.GetCurrentStateID();
            Debug.LogWarning("Enter Change View Base " + _eState);
            switch (_eState)
            {
                case StateID.LOGIC_ARENA_BATTLE_32:
                case StateID.LOGIC_ARENA_BATTLE_16:
                case StateID.LOGIC_ARENA_BATTLE_8:
                case StateID.LOGIC_ARENA_BATTLE_4:
                case StateID.LOGIC_ARENA_BATTLE_3:
                case StateID.LOGIC_ARENA_BATTLE_2:
                    ((ArenaStateBattleBase)fsm.GetCurrentState()).ChangeUI();
                    break;
                default:
                    try
                    {
                        ((ASBase)fsm.GetCurrentState()).ChangeUI();
                    }
                    catch (UnityException error)
                    {
                        SDKTools.SDKPrintLog("Arena change view error!\n" + error);
                    }
                    break;
            }
        }

        #endregion

        #region 报名相关

        /// <summary>
        /// Works only in the apply state, where at least 8 camp heroes with HaveFit are required.
        /// For example, with 7 such heroes the message box appears and the regroup page stays
        /// closed. With 8 or more, the regroup page opens with false.
        /// </summary>
        public void _Register()
        {
            if (fsm.GetCurrentStateID() == StateID.LOGIC_ARENA_APPLY)
            {
                int _nHeroCount = 0;
                foreach (UIHero _kHero in StaticData.PlayerInCampHeroList)
                {
                    if (_kHero.HaveFit)
                    {
                        _nHeroCount++;
                    }
                }

                if (_nHeroCount < 8)
                {
                    BoxManager.CreateMsgBox(LanguageTools.GetText(2179));
                }
                else
                {
                    m_kView.m_kMainPage.m_kLeftPanel.Hide();
                    m_kView.m_kMainPage.m_kRightPanel.Hide();
                    m_kView.m_kRegroup.gameObject.SetActive(true);
                    m_kView.m_kRegroup.Init(this, false);
                }
            }
            else
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(2170));
            }
        }

        /// <summary>
        /// Hands the hero reply to the apply state. Outside LOGIC_ARENA_APPLY the reply is dropped.
        /// </summary>
        public void __Register(SCAskMyWuLinHeroInfo info)
        {
            if (fsm.GetCurrentStateID() == StateID.LOGIC_ARENA_APPLY)
            {
                ((ArenaStateApply)fsm.GetCurrentState()).SetAfterApply(info);
            }
        }

        /// <summary>
        /// Closes the result panel that AskDone opened and shows the side panels it hid.
        /// </summary>
        public void _ConfirmForbid()
        {
            m_kView.m_kUIBattleResultMsg.NewClose();
            m_kView.m_kMainPage.m_kLeftPanel.Show();
            m_kView.m_kMainPage.m_kRightPanel.Show();
        }

        public void ShowDetailResult(int round)
        {
        }

        /// <summary>
        /// Returns true only when both flags hold and the current battle round's sub-state is
        /// LOGIC_ARENA_BATTLE_REGROUP. It reads the sub-state through GetCurrentSubStateID, whereas
        /// EnterRegroup goes through FSMBattle._GetCurStateID.
        /// </summary>
        public bool MainBattleConfirm()
        {
            if (m_bApplied && m_bInCurArenaType)
            {
                StateID _eState = fsm.GetCurrentStateID();
                switch (_eState)
                {
                    case StateID.LOGIC_ARENA_BATTLE_32:
                    case StateID.LOGIC_ARENA_BATTLE_16:
                    case StateID.LOGIC_ARENA_BATTLE_8:
                    case StateID.LOGIC_ARENA_BATTLE_4:
                    case StateID.LOGIC_ARENA_BATTLE_3:
                    case StateID.LOGIC_ARENA_BATTLE_2:
                        if (((ArenaStateBattleBase)fsm.GetCurrentState()).GetCurrentSubStateID()
                            == StateID.LOGIC_ARENA_BATTLE_REGROUP)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    default:
                        return false;
                }
            }
            else
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Applies a full snapshot: base fields first, then the team list, the groups and every
        /// battle list. Each battle list becomes the reply's list, or a new empty list when the
        /// reply has none, so readers such as _Forbid never get null from these fields.
        /// </summary>
        public void SetAllData(SCGetWuLinInfo getWuLinInfo)
        {
            SetArenaBaseInfo(getWuLinInfo.baseInfo);
            SetArenaHeroList(getWuLinInfo.heriList);
            SetArenaGroupInfo(getWuLinInfo.groupInfo);
            SetArenaBattleList(out ArenaData._kMyBattle, getWuLinInfo.myBattle);
            Debug.Log("Battle count: " + (getWuLinInfo.myBattle == null ? 0 : getWuLinInfo.myBattle.Count) + " " + ArenaData._kMyBattle.Count);
            SetArenaBattleList(out ArenaData._kBattle32, getWuLinInfo.battle32);
            SetArenaBattleList(out ArenaData._kBattle16, getWuLinInfo.battle16);
            SetArenaBattleList(out ArenaData._kBattle8, getWuLinInfo.battle8);
            SetArenaBattleList(out ArenaData._kBattle4, getWuLinInfo.battle4);
            SetArenaBattleList(out ArenaData._kBattle3, getWuLinInfo.battle3);
            SetArenaBattleList(out ArenaData._kBattle2, getWuLinInfo.battle2);
        }

        /// <summary>
        /// Clears the team, then parses only the first entry's HeroStr on commas, skipping empty
        /// pieces. For example, "12,,7," yields 12 and 7, which are then ordered by SortIndex
        /// through CampTemp. int.Parse throws on a piece that is not a number, and IDs added before
        /// that point stay in the list.
        /// </summary>
        private void SetArenaHeroList(List<WuLinHeroStr> heroList)
        {
            SDKTools.SDKPrintLog("Set Arena Hero List");
            ArenaData._kTeamList.Clear();
            if (heroList != null && heroList.Count > 0)
            {
                SDKTools.SDKPrintLog("Get hero list is " + heroList[0].HeroStr);
                string[] _kHero = heroList[0].HeroStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string str in _kHero)
                {
                    ArenaData._kTeamList.Add(int.Parse(str));
                }
                ArenaData._kTeamList.Sort(CampTemp);
            }
        }

        /// <summary>
        /// A null or empty reply clears the existing list in place. Otherwise the reply's list
        /// object itself is stored.
        /// </summary>
        private void SetArenaGroupInfo(List<WuLinGroupInfo> info)
        {
            if (info == null || info.Count <= 0)
            {
                ArenaData._kGroupInfo.Clear();
            }
            else
            {
                ArenaData._kGroupInfo = info;
            }
        }

        /// <summary>
        /// Unlike SetArenaGroupInfo, an empty source is replaced by a fresh list rather than
        /// clearing the old one.
        /// </summary>
        private void SetArenaBattleList(out List<WuLinBattleInfo> outList, List<WuLinBattleInfo> srcInfo)
        {
            if (srcInfo == null || srcInfo.Count <= 0)
            {
                outList = new List<WuLinBattleInfo>();
            }
            else
            {
                outList = srcInfo;
            }
        }

        /// <summary>
        /// Orders hero IDs by the SortIndex of their UIHero. If a lookup throws a UnityException,
        /// the pair counts as equal; other exception types propagate out of Sort.
        /// </summary>
        private int CampTemp(int m, int n)
        {
            try
            {
                UIHero leftValue = UIHero.GetHeroById(m);
                UIHero rightValue = UIHero.GetHeroById(n);
                return leftValue.SortIndex.CompareTo(rightValue.SortIndex);
            }
            catch (UnityException e)
            {
                Debug.LogError("[ERROR] " + e);
                return 0;
            }
        }

        /// <summary>
        /// Requests one match's replay. AskBattleDone uses the reply to fill StaticData and switch
        /// to the battle scene.
        /// </summary>
        public void AskBattle(int battleId, long attackPid, long defendPid, int round)
        {
            CSAskWuLinBattleInfo _kInfo = new CSAskWuLinBattleInfo();
            _kInfo.BattleId = battleId;
            _kInfo.attPid = attackPid;
            _kInfo.defPid = defendPid;
            _kInfo.round = round;

            NetManager.Instance.SendHttp(10251, _kInfo, AskBattleDone, true);
        }

        private void AskBattleDone(Packet packetData, bool bResult)
        {
            if (bResult)
            {
                SCAskWuLinBattleInfo _kResult = (SCAskWuLinBattleInfo)packetData.PBody;

                bool _bResult = false;
                try
                {
                    // Both version strings are split on dots. A versionSee that does not have
                    // exactly five parts is accepted. Otherwise parts 0, 1, 3 and 4 must match as
                    // integers and part 2 is ignored, so two strings that differ only in the
                    // middle part still play. Any parse or index exception also counts as
                    // accepted.
                    string[] _kCurrentStr = LoginLogic.m_sVersion.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                    string[] _kVersionSee = _kResult.teamOne.versionSee.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                    if (_kVersionSee.Length != 5)
                    {
                        _bResult = true;
                    }
                    else if (int.Parse(_kCurrentStr[0]) == int.Parse(_kVersionSee[0])
                        && int.Parse(_kCurrentStr[4]) == int.Parse(_kVersionSee[4])
                        && int.Parse(_kCurrentStr[1]) == int.Parse(_kVersionSee[1])
                        && int.Parse(_kCurrentStr[3]) == int.Parse(_kVersionSee[3]))
                    {
                        _bResult = true;
                    }
                    else
                    {
                        _bResult = false;
                    }
                }
                catch (Exception e)
                {
                    SDKTools.SDKPrintLog("Replay error: " + e);
                    _bResult = true;
                }

                if (_bResult)
                {
                    WuLinBattleResult _kTeamOne = _kResult.teamOne;
                    List<UIHero> _kListOne = NetMessageToUIHeroData(_kTeamOne.AttackObject.heroInfos);
                    List<UIHero> _kListTwo = NetMessageToUIHeroData(_kTeamOne.AttackedObject.heroInfos);

                    // The reply's seed is given to both random fields before the battle starts.
                    StaticData.battleRandomSeed = _kTeamOne.seed;
                    StaticData.ReportRandom = _kTeamOne.seed;
                    // The tournament's fight played again reports nothing (battleFlag), as a PvP record's replay.
                    StaticData.CURRENT_COPY = new CurrentCopy();
                    StaticData.CURRENT_COPY.copyType = CopyType.WULIN;
                    StaticData.CURRENT_COPY.battleFlag = true;

                    string _kAttackHeadPhotoName = DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(_kResult.attPlayer.HPId);
                    string _kDefenseHeadPhotoName = DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(_kResult.defPlayer.HPId);

                    // Both sides' head photos are looked up by HPId and stored with their level
                    // and name for the battle header.
                    StaticData.battleInfo.left = new SimplePlayerInfoData(_kAttackHeadPhotoName, _kResult.attPlayer.PLId, _kResult.attPlayer.playerName);
                    StaticData.battleInfo.right = new SimplePlayerInfoData(_kDefenseHeadPhotoName, _kResult.defPlayer.PLId, _kResult.defPlayer.playerName);

                    // The flag is true whenever the local player is not the defender, and it is
                    // passed to SetArenaReplayData. attackWin is true only when isWin is 1.
                    bool _bOtherRepord = StaticData.LoginUserInfo.playerId != _kResult.defPlayer.PId ? true : false;
                    StaticData.battleInfo.attackWin = _kResult.teamOne.isWin == 1 ? true : false;
                    StaticData.battleInfo.SetArenaReplayData(_kListOne, _kListTwo, _bOtherRepord, _kResult.teamOne.viewTime);
                    // Called last, after StaticData holds the copy type, seed, players and hero
                    // lists.
                    ManagerController.i.UIToBattle();
                }
                else
                {
                    BoxManager.CreatePopupTextBox(LanguageTools.GetText(2291));
                }
            }
        }

        /// <summary>
        /// Builds one UIHero per HeroInfo from its dictionary entry, then adds instance data, each
        /// equip and each skill. RefreshHeroAttribute runs only after all of these are set. An
        /// empty input gives an empty list.
        /// </summary>
        public List<UIHero> NetMessageToUIHeroData(List<HeroInfo> insHeroInfo)
        {
            List<UIHero> _kHeroList = new List<UIHero>();
            foreach (var heroinfo in insHeroInfo)
            {
                InstPlayerHero _kInst = Com.Cyvenex.H1.Communication.DbModel.ProtoToModel.toInstPlayerHero(heroinfo.instPlayerHeros);
                List<InstHeroEquip> _kEquipInsts = Com.Cyvenex.H1.Communication.DbModel.ProtoToModel.toInstHeroEquips(heroinfo.instHeroEquips);
                List<InstHeroSkill> _kSkillInsts = Com.Cyvenex.H1.Communication.DbModel.ProtoToModel.toInstHeroSkills(heroinfo.instHeroSkills);
                UIHero _kTemp = new UIHero(DictHeroDataBlo.GetDictHeroByHeroId(_kInst.HeroId));
                _kTemp.SetHeroData(_kInst);
                foreach (InstHeroEquip _kEquip in _kEquipInsts)
                {
                    _kTemp.SetEquip(_kEquip);
                }
                foreach (InstHeroSkill _kSkill in _kSkillInsts)
                {
                    _kTemp.SetSkill(_kSkill);
                }
                _kTemp.RefreshHeroAttribute();
                _kHeroList.Add(_kTemp);
            }
            return _kHeroList;
        }
    }
}
