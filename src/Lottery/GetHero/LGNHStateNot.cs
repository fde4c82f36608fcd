/*
 * Shows a newly gained hero's portrait at its final scale and rotation and waits 0.8 s. After the
 * wait, a click on labelHerg moves on to the animation state, while a click during the wait only
 * ends the wait early.
 */
using UI;
using UnityEngine;

namespace Lottery.GetHero
{
    public class LGNHStateNot:FSMState
    {
        private float _showTime;
        private float _scaleTime = 0.8f;

        private Vector3 _targetScale = new Vector3(0.5f, 0.5f, 0.5f);
        private Vector3 _targetAngle = new Vector3(0,0,360);

        private LGNHFSMControl _control;
        private LotteryGetNewHero _getNewHero;

        private bool isEnd;
        private bool playEnd;

        public LGNHStateNot(StateID id, FSMControl control)
            : base(id, control)
        {
            this._control = (LGNHFSMControl)base.control;
            this._getNewHero = this._control.getNewHero;
        }

        public override void Enter()
        {
            this.playEnd = false;
            this.isEnd = false;
            this._control.ShowNotBG();
            this._showTime = 0;
            // Scale and rotation are applied on entry, so the wait is only a delay before a click
            // can advance.
            this.RePosition();
            UIEventListener.Get(this._getNewHero.labelHerg).onClick += this.NotStateMaskClick;
        }

        public override StateID CheckTransitions()
        {
            if(this.isEnd)
            {
                return StateID.UI_LOTTERY_GETHERO_ANIM;
            }
            return base.CheckTransitions();
        }

        public override void Update(float elapsedTime)
        {
            // Example: at 60 frames a second each frame adds about 0.021, so _showTime passes 1
            // after roughly 48 frames.
            this._showTime += elapsedTime / this._scaleTime;
            if (this._showTime <= 1)
            {
                
            }
            else
            {
                if (!this.playEnd)
                {
                    this.RePosition();
                    this.playEnd = true;
                }
            }
        }

        public override void Exit()
        {
            // Removes the handler added in Enter, so re-entering does not register it twice.
            UIEventListener.Get(this._getNewHero.labelHerg).onClick -= this.NotStateMaskClick;
        }

        private void NotStateMaskClick(GameObject go)
        {
            // This branch tests <= 1, so after a click has set the time to exactly 1, another
            // click before the next Update still lands here instead of advancing.
            if(this._showTime <= 1)
            {
                this._showTime = 1;
                this.RePosition();

            }
            else
            {
                this.isEnd = true;
            }
        }

        private void RePosition()
        {
            this._getNewHero.picWindow.transform.localScale = this._targetScale;
            this._getNewHero.picWindow.transform.localEulerAngles = this._targetAngle;
        }

    }
}
