/*
 * Shows a hero that is already owned. After a pause the portrait rises to its final spot, and then
 * a label with the hero's Star and consume values appears. A first click on labelHerg skips
 * straight to that final layout, and a click after the label shows moves to the exit state.
 */
using System;
using UI;
using UnityEngine;

namespace Lottery.GetHero
{
    public class LGNHStateHad:FSMState
    {
        private float _showTime;
        /// <summary>
        /// Length in seconds of one unit of _showTime. Update divides elapsed time by it.
        /// </summary>
        private float _showHadLebelTime = 0.8f;

        /// <summary>
        /// Keyframes built from time and value alone have flat tangents, so the move eases in and
        /// out. At the midpoint the curve still gives 0.5.
        /// </summary>
        private AnimationCurve _moveCurve = new AnimationCurve(new Keyframe[] { new Keyframe(0f, 0f), new Keyframe(1f, 1f) });
        private Vector3 _fromHeroPosition = Vector3.zero;
        private Vector3 _toHeroPosition = new Vector3(0,100,0);
        private Vector3 _targetScale = new Vector3(0.5f, 0.5f, 0.5f);
        private Vector3 _targetAngle = new Vector3(0,0,360);

        private LGNHFSMControl _control;
        private LotteryGetNewHero _getNewHero;

        private bool wait;
        private bool hadStep2;

        public LGNHStateHad(StateID id, FSMControl control)
            : base(id, control)
        {
            this._control = (LGNHFSMControl)base.control;
            this._getNewHero = this._control.getNewHero;
        }

        public override void Enter()
        {
            this.wait = false;
            this.hadStep2 = false;
            this._control.ShowHadBG();
            this._showTime = 0;
            this.RePositionStep1();
            UIEventListener.Get(this._getNewHero.labelHerg).onClick += this.NotStateMaskClick;
        }

        public override StateID CheckTransitions()
        {
            if(this.wait)
            {
                return StateID.UI_LOTTERY_GETHERO_EXIT;
            }
            return base.CheckTransitions();
        }

        public override void Update(float elapsedTime)
        {
            // Phases are measured in units of 0.8 s. Below 1 nothing moves, from 1 to 1.5 the
            // portrait moves, and from 1.5 on the label shows. Example: after 1.0 s, _showTime is
            // 1.25, the curve is read at 0.5 and the portrait sits at (0, 50, 0).
            this._showTime += elapsedTime / this._showHadLebelTime;

            if (this._showTime < 1)
            {
                
            }
            else if (this._showTime < 1.5f)
            {   
                if(!this.hadStep2)
                {
                    // Runs once, at the start of the move. Scale and rotation were already set on
                    // entry.
                    this.RePositionStep1();
                    this.hadStep2 = true;
                }

                float per = this._moveCurve.Evaluate((_showTime - 1) * 2);
                this._getNewHero.picWindow.transform.localPosition = _fromHeroPosition * (1 - per) + _toHeroPosition * per;
            }
            else
            {
                // The last move frame may stop short of the target, so this branch snaps the
                // portrait to it. The label's active flag records that this step has run, so it is
                // not repeated every frame.
                if (!this._getNewHero.labelHerd.gameObject.activeSelf)
                {
                    this.RePositionStep2();
                    this.ShowHadLabel();
                }
            }
        }

        public override void Exit()
        {
            // Undoes the subscription made in Enter, so a later entry does not add a second
            // handler.
            UIEventListener.Get(this._getNewHero.labelHerg).onClick -= this.NotStateMaskClick;
        }

        private void NotStateMaskClick(GameObject go)
        {
            // A click during the pause or the move jumps to the end. Only a click after the label
            // is visible requests exit.
            if(this._showTime < 1.5f)
            {
                this._showTime = 1.5f;
                this.RePosition();
                this.ShowHadLabel();
            }
            else if(this._getNewHero.labelHerd.gameObject.activeSelf)
            {
                this.wait = true;
            }
        }

        private void RePositionStep1()
        {
            this._getNewHero.picWindow.transform.localScale = this._targetScale;
            this._getNewHero.picWindow.transform.localEulerAngles = this._targetAngle;

        }

        private void RePositionStep2()
        {
            this._getNewHero.picWindow.transform.localPosition = _toHeroPosition;
            
        }

        private void RePosition()
        {
            this.RePositionStep1();
            this.RePositionStep2();
        }

        private void ShowHadLabel()
        {
            this._getNewHero.labelHerd.gameObject.SetActive(true);
            // Text 4074 is filled with Star and consume, and literal backslash-n pairs in it
            // become line breaks.
            this._getNewHero.labelHerd.text = string.Format(LanguageTools.GetText(4074),this._control.hero.Star,this._control.hero.consume).Replace("\\n","\n");
        }
    }
}
