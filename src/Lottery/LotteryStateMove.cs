/*
 * Slides the parent control's current group between local positions y 0 and y 375 in 0.4 seconds
 * along an eased curve, then asks the machine to switch to the wait state. Enter picks the
 * direction from IsMoveUp or IsMoveDown and places the object at the start point. Update advances
 * the normalized time and moves the object. CheckTransitions reports the state that Update chose.
 * Exit snaps the object onto the target. A page close seen in Update sends the machine to the exit
 * state instead.
 */
using UnityEngine;

namespace Lottery
{ 
    // 摇奖移动状态
    public class LotteryStateMove : FSMState
    {
        // 下一个状态
        private enum Next
        {
            NONE,       // 无
            WAIT,       // 等待
            EXIT        // 退出
        }



        /// <summary>
        /// Chosen in Update and read by CheckTransitions; Enter resets it to NONE.
        /// </summary>
        private Next _next;


        // 父级控制对象
        private LotteryControl _control;

        // 计时
        private float _time;

        // 链接到对讲机对象上了
        private GameObject _link_dj;

        // 移动时间
        private float _patten_time = 0.4f;

        // 移动曲线
        AnimationCurve _patten = new AnimationCurve(new Keyframe[]{ new Keyframe(0.0f,0.0f,0.0f,0.0f), new Keyframe(1.0f,1.0f,1.0f,0.0f) });

        // 起始位置
        private Vector3 _v3_from;

        // 目标位置
        private Vector3 _v3_to;


        public LotteryStateMove( StateID stateID, FSMControl parent )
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
            else if( _next == Next.WAIT )
            {
                return StateID.UI_LOTTERY_WAIT;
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

            _time = 0.0f;

            // 链接到对讲机对象上了
            _link_dj = _control.CurGroup;

            // If neither flag is set, from and to keep the values of the previous entry, which are
            // both zero on the first one.
            if( _control.IsMoveUp == true )
            {
                _v3_from = new Vector3( 0.0f, 0.0f, 0.0f );
                _v3_to = new Vector3( 0.0f, 375.0f, 0.0f );
            }
            else if( _control.IsMoveDown == true )
            {
                _v3_to = new Vector3( 0.0f, 0.0f, 0.0f );
                _v3_from = new Vector3( 0.0f, 375.0f, 0.0f );
            }

            // 设置位置
            _link_dj.transform.localPosition = _v3_from;


            base.Enter();

        }

        public override void Update( float timestep )
        {
            // Normalized time, where 1.0 means the 0.4 second slide is done; a 0.1 timestep adds
            // 0.25, so four such steps finish it.
            _time += timestep / _patten_time;

            float p = _patten.Evaluate(_time);

            // Linear blend of start and target by the curve value; moving up with p = 0.5 gives y
            // 187.5.
            _link_dj.transform.localPosition = ( 1 - p ) * _v3_from + p * _v3_to;

            if( _time >= 1.0f )
            {

                _next = Next.WAIT;
            }

            // Checked after the finish test, so a close in the same update overrides WAIT with
            // EXIT.
            if( _control.IsPageClose == true )
            { 
                _next = Next.EXIT;
            }

        }


        public override void Exit()
        {
            // Leaves the object exactly on the target, even when the state is left by EXIT before
            // the slide ends.
            _link_dj.transform.localPosition = _v3_to;

            base.Exit();
        }
        



    }
}
