/*
 * Ends the reveal: it releases the hero animation resource, hides the view and then calls the
 * view's end callback if one was set.
 */
using UI;
using UnityEngine;

namespace Lottery.GetHero
{
    public class LGNHStateExit:FSMState
    {
        private LGNHFSMControl _control;
        private LotteryGetNewHero _getNewHero;
        public LGNHStateExit(StateID id, FSMControl control)
            : base(id, control)
        {
            this._control = (LGNHFSMControl)base.control;
            this._getNewHero = _control.getNewHero;
        }

        public override void Enter()
        {
            this._getNewHero.heroFlash.GetComponent<FightingAnimation>().UnloadResource();
            // Deactivating the view stops its Update, so the state machine is no longer stepped.
            // It also stops any coroutines running on the view.
            this._getNewHero.gameObject.SetActive(false);
            if(this._getNewHero.onWindowEnd != null)
            {
                this._getNewHero.onWindowEnd();
            }
        }
    }
}
