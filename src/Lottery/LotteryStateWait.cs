/*
 * Idle state of the lottery machine: it waits for a caller to send GotoMove or GotoDone, or for
 * the control to report that the page is closing. Each command only records the next step, and
 * CheckTransitions turns it into a state id. EXIT is tested first, then MOVE, then the draw, so a
 * close beats a pending command. On entry it may start the user guide.
 */
using UnityEngine;

namespace Lottery
{ 
    // 摇奖等待状态
    public class LotteryStateWait : FSMState
    {

        // 下一个状态
        private enum Next
        {
            NONE,       // 无
            MOVE,       // 移动
            LOTTERY,    // 抽奖
            EXIT        // 退出
        }


        /// <summary>
        /// Set by the commands and by Update, and reset to NONE on each entry.
        /// </summary>
        private Next _next;

        // 父级控制对象
        private LotteryControl _control;


        public LotteryStateWait( StateID stateID, FSMControl parent )
            : base( stateID, parent )
        {
        
        }

        // 改变状态事件
        public override StateID CheckTransitions()
        {
            if( _next == Next.EXIT )
            {
                return StateID.UI_LOTTERY_EXIT;
            }
            else if( _next == Next.MOVE )
            {
                return StateID.UI_LOTTERY_MOVE;
            }
            else if( _next == Next.LOTTERY )
            {
                return StateID.UI_LOTTERY_DONE;
            }
            else
            {
                return stateID;
            }
        }


        public override void Enter()
        {
            _next = Next.NONE;


            _control = (LotteryControl)control;


            base.Enter();


            // 判断是否触发引导
            if( StaticData.LoginUserInfo.localLevel == 1
                && StaticData.LoginUserInfo.userGuide.trigger.inValue == 3 || StaticData.LoginUserInfo.localLevel == 3
                && StaticData.LoginUserInfo.userGuide.trigger.inValue == 3 )
            {
                // Reached when the local level is 1 or 3 and the guide trigger value is 3, since
                // && binds tighter than ||.
                Debug.Log( "Lottery Enter Guide" );
                UI.GuideManager.instance.ActionGuide();
            }


        }

        public override void Update( float timestep )
        {
            base.Update( timestep );

            // Re-checked every update, so a close overrides a GotoMove or GotoDone sent earlier.
            if( _control.IsPageClose == true )
            { 
                _next = Next.EXIT;
            }
        }


        public override void Exit()
        {

            base.Exit();
        }


        // 指令：到移动
        public void GotoMove()
        { 
            _next = Next.MOVE;
        }

        // 指令：到结算
        public void GotoDone()
        { 
            _next = Next.LOTTERY;
        }
    }
}
