/*
 * Plays the closing animation for a newly gained hero, and moves to the exit state once a click
 * has been relayed to it.
 */
using UI;
using UnityEngine;

namespace Lottery.GetHero
{
    public class LGNHStateAnim:FSMState
    {
        private float _showTime;
        private LGNHFSMControl _control;
        private LotteryGetNewHero _getNewHero;

        private bool toExit;

        public LGNHStateAnim(StateID id, FSMControl control)
            : base(id, control)
        {
            this._control = (LGNHFSMControl)base.control;
            this._getNewHero = this._control.getNewHero;
        }

        public override void Enter()
        {
            // Reset on every entry, so a click from an earlier visit does not end this one at
            // once.
            this.toExit = false;
            

            //Init View
            this._control.ShowAnimBG();
            this._getNewHero.heroLight.SetActive(true);
            this._getNewHero.picWindow.gameObject.SetActive(false);
            // Activating heroFlash releases the load coroutine started by the enter state, which
            // waits for it to be active before it starts the looping animation.
            this._getNewHero.heroFlash.SetActive(true);
            this._getNewHero.picAvatar.SetActive(true);
        }

        public override StateID CheckTransitions()
        {
            if (this.toExit)
            {
                return StateID.UI_LOTTERY_GETHERO_EXIT;
            }
            return base.CheckTransitions();
        }

        public void ClickToExit()
        {
            this.toExit = true;
        }
    }
}
