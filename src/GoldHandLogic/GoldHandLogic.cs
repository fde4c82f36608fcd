/*
 * Runs the gold-finger page as a state machine that the page's Update drives. The default enter
 * state passes straight to waiting. In the waiting state the button sends a request; a successful
 * reply moves to a done state, which applies the result and animates it before going back to
 * waiting. A failed reply, or the close flag, moves to an exit state that closes the page.
 * GoldHandControl owns the machine and the GoldHand page, and it holds the state that every state
 * shares: the close flag, the last reply and the multiplier buliao. Use counts, costs and gold are
 * read from and written to StaticData.LoginUserInfo.
 */
using Com.Game.Module.Widget;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UI;

namespace GoldHandLogic
{
    public class GoldHandControl : FSMControl
    {
        private GoldHand goldHand = null;
        /// <summary>
        /// Multiplier written by the GoldHand page from the discount reply. It scales the gold
        /// deducted and the cost shown, and it is 0 until the page sets it.
        /// </summary>
        public double buliao;

        private bool m_bClosed;

        private SCUseGoldFinger m_scDiamondSweep;

        public GoldHandControl(GoldHand cp)
        {
            isclose = false;
            goldHand = cp;
            InitState();
        }

        public GoldHand getcp
        {
            get { return goldHand; }
        }

        private void InitState()
        {
            // Enter is the default state. It does no work and its CheckTransitions always returns
            // WAIT_USER, so it hands over to the waiting state.
            GoldHandStateEnter enter = new GoldHandStateEnter(StateID.UI_GOLDHAND_ENTER, this);
            fsm.AddState(enter);
            fsm.SetDefaultState(enter);
            fsm.AddState(new GoldHandStateDone(StateID.UI_GOLDHAND_DONE, this));
            fsm.AddState(new GoldHandStateWait(StateID.UI_GOLDHAND_WAIT_USER, this));
            fsm.AddState(new GoldHandStateExit(StateID.UI_GOLDHAND_EXIT, this));
        }

        /// <summary>
        /// Called from GoldHand.Update with Time.deltaTime.
        /// </summary>
        public void Update(float time)
        {
            if (fsm != null)
            {
                fsm.UpdateMachine(time);
            }
        }

        /// <summary>
        /// Set by GoldHand.BtnClose; the waiting and done states poll it on each update.
        /// </summary>
        public bool isclose
        {
            get { return m_bClosed; }
            set { m_bClosed = value; }
        }

        /// <summary>
        /// Level-based amount times the odds for the next use (use count + 1), truncated; 1000 at
        /// odds 1.5 gives 1500. The page shows it beside the cost.
        /// </summary>
        public int myruby
        {
            get
            {
                int goldFingerNum = DictPlayerLevelBlo.GetPlayerGoldFingerNumByLevel(StaticData.LoginUserInfo.localLevel);
                double costOdd = DictGoldFingerBlo.GetCostOddByUseNum(StaticData.LoginUserInfo.goldFingerUseCount + 1);
                UnityEngine.Debug.Log("MoneyCount: " + StaticData.LoginUserInfo.goldFingerUseCount + ";" + goldFingerNum + ";" + costOdd + ";" + (int)(goldFingerNum * costOdd));
                return (int)(goldFingerNum * costOdd);
            }
        }

        /// <summary>
        /// Cost of the next use before buliao is applied; BtnFunc compares it with localGold.
        /// </summary>
        public int moneyadd
        {
            get { return  DictGoldFingerBlo.GetCostNumByUseNum(StaticData.LoginUserInfo.goldFingerUseCount + 1); } 
        }

        public SCUseGoldFinger scDiamondSweep
        {
            set
            {
                m_scDiamondSweep = value;
            }
            get
            {
                return m_scDiamondSweep;
            }
        }

        public void EnableFuncBtn()
        {
            goldHand.m_funcBtn.enabled = true;
        }

        public void DisableFuncBtn()
        {
            goldHand.m_funcBtn.enabled = false;
        }

        /// <summary>
        /// Runs once per successful use. It deducts delRuby scaled by buliao and truncated (200 ×
        /// 0.8 gives 160), adds addGold and fills the result labels. The multiplier labels are
        /// hidden when critOdds is 1. The use count is incremented last, so later cost lookups use
        /// the next index.
        /// </summary>
        public void SetGrouResultData()
        {
            StaticData.LoginUserInfo.localGold -= (int)(scDiamondSweep.delRuby*buliao);
            StaticData.LoginUserInfo.AddMoney(scDiamondSweep.addGold);
            goldHand.m_addGoldNumText.text = scDiamondSweep.addGold.ToString();
            if (scDiamondSweep.critOdds == 1)
            {
                goldHand.m_byNumText.gameObject.SetActive(false);
                goldHand.m_addByText.gameObject.SetActive(false);
            }
            else
            {
                goldHand.m_byNumText.text = scDiamondSweep.critOdds.ToString();
                goldHand.m_byNumText.gameObject.SetActive(true);
                goldHand.m_addByText.gameObject.SetActive(true);
            }
            StaticData.LoginUserInfo.goldFingerUseCount++;
        }

        /// <summary>
        /// Remaining uses are the maximum minus those used. While uses remain the cost panel is
        /// shown; at zero or below the VIP description is shown instead.
        /// </summary>
        public void ShowCount()
        {
            int buliaoallcount = StaticData.LoginUserInfo.goldFingerMaxCount;
            int count = buliaoallcount - StaticData.LoginUserInfo.goldFingerUseCount;
            goldHand.ShowCount(count, buliaoallcount);
            if (count > 0)
            {
                goldHand.ShowRubyMoney();
            }
            else
            {
                goldHand.ShowVIPDesc();
            }
        }

        public void BtnFunc()
        {
            // Clicks are ignored unless the machine is waiting, so clicking while a request or
            // result is in progress does nothing.
            if (fsm.GetCurrentStateID() == StateID.UI_GOLDHAND_WAIT_USER)
                {
                    if (StaticData.LoginUserInfo.goldFingerMaxCount > StaticData.LoginUserInfo.goldFingerUseCount)
                    {
                        // Too little gold opens a prompt whose confirm button runs ToCharge.
                        if (moneyadd > StaticData.LoginUserInfo.localGold)
                        {
                            BoxManager.CreateMessageBoxWithCofirmAndCancelButton(
                                LanguageTools.GetText(2207),
                                LanguageTools.GetText(4282),
                                LanguageTools.GetText(4001),
                                ToCharge);
                        }
                        else
                        {
                            ((GoldHandStateWait)fsm.GetCurrentState()).GoldHand();
                        }
                    }
                    else
                    {
                        // With no uses left, the prompt's confirm button runs ToVip instead.
                        BoxManager.CreateMessageBoxWithCofirmAndCancelButton(
                            LanguageTools.GetText(2208), 
                            LanguageTools.GetText(4270), 
                            LanguageTools.GetText(4001),
                            ToVip);
                    }
                }
        }

        /// <summary>
        /// Both prompt handlers clear all boxes first. On confirm they close this page and open
        /// ChargePage with type 0 here (type 1 in ToVip), plus the top bar and slider flags this
        /// page was opened with.
        /// </summary>
        private void ToCharge(bool isok)
        {
            BoxManager.CleanAllBox();
            if (isok)
            {
                goldHand.Close();
                PageManager.GetInstance().OpenPage("ChargePage", "type=0" + "&istopbarshow=" +goldHand.istopbarshow+ "&issildershow=" +goldHand.issildershow);
            }
        }

        private void ToVip(bool isok)
        {
            BoxManager.CleanAllBox();
            if (isok)
            {
                goldHand.Close();
                PageManager.GetInstance().OpenPage("ChargePage", "type=1" + "&istopbarshow=" + goldHand.istopbarshow + "&issildershow=" + goldHand.issildershow);
            }
        }
    }


    /// <summary>
    /// Result state. On entry it applies the reply and shows the result area. Each update then
    /// slides the area up by 250 units and fades it along the curve, and asks for WAIT_USER once
    /// the normalised time reaches 0.7. The close flag overrides that with EXIT.
    /// </summary>
    public class GoldHandStateDone : FSMState
    {
        enum Next
        {
            NONE,
            WAIT,
            EXIT
        }

        private Next m_eNext;
        private float m_fTime;
        /// <summary>
        /// m_fTime advances by deltaTime / 2, so the 0.7 threshold is reached after 1.4 seconds.
        /// </summary>
        private float m_fDuring = 2f;

        private UnityEngine.Vector3 start = UnityEngine.Vector3.zero;
        private UnityEngine.Vector3 end = new UnityEngine.Vector3(0, 250, 0);

        /// <summary>
        /// The curve starts with slope 1 and flattens to slope 0 at time 1, so the rise and the
        /// fade slow down as they go.
        /// </summary>
        UnityEngine.AnimationCurve curve = new UnityEngine.AnimationCurve(
            new UnityEngine.Keyframe(0f, 0f, 0f, 1f),
            new UnityEngine.Keyframe(1f, 1f, 0f, 0f));


        public GoldHandStateDone(StateID id, FSMControl fcontrol)
            : base(id, fcontrol)
        {

        }

        public override StateID CheckTransitions()
        {
            if (m_eNext == Next.EXIT)
            {
                return StateID.UI_GOLDHAND_EXIT;
            }
            else if (m_eNext == Next.WAIT)
            {
                return StateID.UI_GOLDHAND_WAIT_USER;
            }
            return stateID;
        }

        public override void Enter()
        {
            // These are reset on every entry, so each use restarts the animation at the start
            // position with full alpha.
            m_eNext = Next.NONE;
            m_fTime = 0;
            ((GoldHandControl)control).SetGrouResultData();

            ((GoldHandControl)control).getcp.m_areaResult.SetActive(true);
            base.Enter();
        }

        public override void Update(float deltaTime)
        {
            m_fTime += deltaTime/m_fDuring;
            float x = curve.Evaluate(m_fTime);
            ((GoldHandControl)control).getcp.m_areaResult.transform.localPosition = start * (1 - x) + end * x;
            ((GoldHandControl)control).getcp.SetResultAlpha(1-x);



            if (m_fTime >= 0.7f)
            {
                m_eNext = Next.WAIT;
            }

            // This check runs after the timer check, so closing wins even in the frame the timer
            // ends.
            if (((GoldHandControl)control).isclose)
            {
                m_eNext = Next.EXIT;
            }
        }

        public override void Exit()
        {
            ((GoldHandControl)control).getcp.m_areaResult.SetActive(false);
            base.Exit();
        }
    }


    public class GoldHandStateEnter : FSMState
    {
        public GoldHandStateEnter(StateID id, FSMControl fcontrol)
            : base(id, fcontrol)
        {

        }

        public override void Enter()
        {
            base.Enter();
        }

        public override StateID CheckTransitions()
        {
            return StateID.UI_GOLDHAND_WAIT_USER;
        }

        public override void Exit()
        {
            base.Exit();
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);
        }
    }



    public class GoldHandStateExit : FSMState
    {
        public GoldHandStateExit(StateID id, FSMControl fcontrol)
            : base(id, fcontrol)
        {

        }

        /// <summary>
        /// Entering this state closes the page; the class overrides no transition check.
        /// </summary>
        public override void Enter()
        {
            ((GoldHandControl)control).getcp.Close();
            base.Enter();
        }
    }





    /// <summary>
    /// Idle state. On entry it enables the button and refreshes the count display, and on exit it
    /// disables the button. It moves to DONE or EXIT only after the request callback or the close
    /// flag sets m_eNext.
    /// </summary>
    public class GoldHandStateWait : FSMState
    {
        enum Next
        {
            NONE,
            DONE,
            EXIT
        }

        private Next m_eNext;

        public GoldHandStateWait(StateID id, FSMControl cotrol)
            : base(id, cotrol)
        {

        }

        public override void Enter()
        {
            m_eNext = Next.NONE;
            ((GoldHandControl)control).EnableFuncBtn();
            ((GoldHandControl)control).ShowCount();
            base.Enter();
        }

        public override StateID CheckTransitions()
        {
            if (m_eNext == Next.EXIT)
            {
                return StateID.UI_GOLDHAND_EXIT;
            }
            else if (m_eNext == Next.DONE)
            {
                return StateID.UI_GOLDHAND_DONE;
            }

            return stateID;
        }

        public override void Exit()
        {
            ((GoldHandControl)control).DisableFuncBtn();
            base.Exit();
        }

        public override void Update(float deltaTime)
        {
            if (((GoldHandControl)control).isclose)
            {
                m_eNext = Next.EXIT;
            }
        }

        public void GoldHand()
        {
            CSUseGoldFinger cs = new CSUseGoldFinger();
            // Request 10068 carries an empty CSUseGoldFinger, and GoldHandDone receives the reply.
            NetManager.Instance.SendHttp(10068, cs, GoldHandDone, true);
        }

        private void GoldHandDone(Packet msg, bool success)
        {
            // On success the reply is stored for the done state, ASK_MISSION_STATUS is posted, and
            // the state moves to DONE. On failure it moves to EXIT, which closes the page.
            if (success)
            {
                ((GoldHandControl)control).scDiamondSweep = (SCUseGoldFinger)msg.PBody;
                m_eNext = Next.DONE;
                DataMessageTool.AddMessage(DataMessage.ASK_MISSION_STATUS, null);
            }
            else
            {
                m_eNext = Next.EXIT;
            }
        }
    }
}
