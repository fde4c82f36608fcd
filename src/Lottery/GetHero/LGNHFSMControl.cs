/*
 * Runs the reveal of a drawn hero as a state machine over one LotteryGetNewHero view, stepped by
 * the view's per-frame Update. Each state is built with this controller and reads heroID, hadHero,
 * hero and the view through it. Enter routes by hadHero to Had or Not. Not continues to Anim, and
 * Had and Anim lead to Exit. The helpers below switch backgrounds for those states and pass a
 * click into Anim.
 */
using UI;
using UnityEngine;

namespace Lottery.GetHero
{
    public class LGNHFSMControl : FSMControl
    {
        private LotteryGetNewHero _getNewHero;
        #region properties
        public LotteryGetNewHero getNewHero
        {
            get { return this._getNewHero; }
            private set { this._getNewHero = value; }
        }

        private int _heroID;

        public int heroID 
        {
            get { return this._heroID; }
            private set { this._heroID = value; }
        }
        
        private bool _hadHero;

      
        public bool hadHero 
        {
            get { return this._hadHero; }
            private set { this._hadHero = value; }
        }

        private UI.UIHero _hero;

        public UI.UIHero hero 
        {
            get { return this._hero; }
            private set { this._hero = value; }
        }

        #endregion

        public LGNHFSMControl(int heroID, bool hadHero, LotteryGetNewHero getNewHero)
        {
            this.getNewHero = getNewHero;
            this.heroID = heroID;
            this.hadHero = hadHero;
            // hero is looked up once here. Later states read HeroName, prefabID, Star and consume
            // from it.
            this.hero = UIHero.GetHeroById(heroID);
            // InitState must follow the assignments above, because the state constructors read
            // getNewHero from this controller and cache it.
            this.InitState();
        }

        private void InitState()
        {
            // Enter is the default state, so the machine starts there and chooses between Had and
            // Not from hadHero.
            LGNHStateEnter _stateEnter = new LGNHStateEnter(StateID.UI_LOTTERY_GETHERO_ENTER, this);
            fsm.AddState(_stateEnter);
            fsm.SetDefaultState(_stateEnter);
            fsm.AddState(new LGNHStateHad(StateID.UI_LOTTERY_GETHERO_HAD, this));
            fsm.AddState(new LGNHStateNot(StateID.UI_LOTTERY_GETHERO_NOT, this));
            fsm.AddState(new LGNHStateAnim(StateID.UI_LOTTERY_GETHERO_ANIM, this));
            fsm.AddState(new LGNHStateExit(StateID.UI_LOTTERY_GETHERO_EXIT, this));
        }

        public void Update(float elapsedTime)
        {
            if (fsm != null)
            {
                fsm.UpdateMachine(elapsedTime);
            }
        }

        #region View helper

        /// <summary>
        /// Afterwards exactly one of the three backgrounds is active. The momoShare object appears
        /// only on the three listed channels and is hidden on all others.
        /// </summary>
        public void ShowHadBG()
        {
            this.getNewHero.getItemOkBG.SetActive(false);
            this.getNewHero.getItemOkHadBG.SetActive(true);
            this.getNewHero.animBG.SetActive(false);

            if (SDKTools.platformID == EChannel.TW_Betta || SDKTools.platformID == EChannel.KR_Test || SDKTools.platformID == EChannel.DEBUG)
            {
                this.getNewHero.momoShare.SetActive(true);
            }
            else
            {
                this.getNewHero.momoShare.SetActive(false);
            }
        }

        /// <summary>
        /// Same as ShowHadBG, except the other background of the pair is active.
        /// </summary>
        public void ShowNotBG()
        {
            this.getNewHero.getItemOkBG.SetActive(true);
            this.getNewHero.getItemOkHadBG.SetActive(false);
            this.getNewHero.animBG.SetActive(false);

            if (SDKTools.platformID == EChannel.TW_Betta || SDKTools.platformID == EChannel.KR_Test || SDKTools.platformID == EChannel.DEBUG)
            {
                this.getNewHero.momoShare.SetActive(true);
            }
            else
            {
                this.getNewHero.momoShare.SetActive(false);
            }
        }

        /// <summary>
        /// Used by the animation state. momoShare is left as the previous state set it.
        /// </summary>
        public void ShowAnimBG()
        {
            this.getNewHero.getItemOkBG.SetActive(false);
            this.getNewHero.getItemOkHadBG.SetActive(false);
            this.getNewHero.animBG.SetActive(true);
        }

        public void AnimToExit()
        {
            // Clicks outside the animation state are ignored. The cast holds because InitState
            // registers an LGNHStateAnim under this ID.
            if (this.fsm.GetCurrentStateID() == StateID.UI_LOTTERY_GETHERO_ANIM)
            {
                ((LGNHStateAnim)this.fsm.GetCurrentState()).ClickToExit();
            }
        }

        #endregion
    }
}
