/*
 * Prepares the reveal. For a hero not yet owned it loads a walk animation and later loops it, and
 * for every hero it sets up the portrait window and the name. It then hands over at once, since
 * its transition check always returns Had or Not according to hadHero.
 */
using System.Collections;
using System.Collections.Generic;
using UI;
using UnityEngine;

namespace Lottery.GetHero
{
    public class LGNHStateEnter:FSMState
    {
        private LGNHFSMControl _control;

        public LGNHStateEnter(StateID id, FSMControl control)
            : base(id, control)
        {
            this._control = (LGNHFSMControl)base.control;
        }

        public override void Enter()
        {
            this.InitFlash();
            this.InitPic();
            base.Enter();
        }

        public override StateID CheckTransitions()
        {
            if(this._control.hadHero)
            {
                return StateID.UI_LOTTERY_GETHERO_HAD;
            }
            return StateID.UI_LOTTERY_GETHERO_NOT;
        }

        private void InitFlash()
        {
            // Only the new-hero path loads the animation, because only that path reaches the
            // animation state that shows heroFlash.
            if (!this._control.hadHero)
            {
                // The coroutine runs on the view's MonoBehaviour, since this state is not one. It
                // stops if that GameObject is deactivated.
                this._control.getNewHero.StartCoroutine(this.LoadHeroFlash());
            }
        }

        IEnumerator LoadHeroFlash()
        {
            FightingAnimation flash = this._control.getNewHero.heroFlash.GetComponent<FightingAnimation>();
            if (flash != null)
            {
                List<string> ainmName = new List<string>();
                ainmName.Add("xingzou");
                flash.LoadResource(this._control.hero.prefabID, ainmName);
                // Polls once per frame until the resource has loaded, then again until heroFlash
                // is active, so Play is never called on an unloaded or hidden animation.
                while (!flash.LoadComplete())
                {
                    yield return null;
                }
                while(!this._control.getNewHero.heroFlash.activeSelf)
                {
                    yield return null;
                }
                this._control.getNewHero.heroFlash.GetComponent<FightingAnimation>().Play("xingzou",true);
            }
        }

        private void InitPic()
        {
           try
           {
               // Shrinks the window to near zero before showing it. The Had and Not states then
               // set its scale to 0.5.
               this._control.getNewHero.picWindow.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
               this._control.getNewHero.picWindow.Init(-1L, this._control.heroID, false);
               this._control.getNewHero.picWindow.gameObject.SetActive(true);
               this._control.getNewHero.name.text = this._control.hero.HeroName;
           }
            catch(System.Exception e)
           {
               // A failure here is only logged, so the reveal goes on with whatever part of the
               // window was set up.
               Debug.Log("init error: " + e);
           }
        }
    }
}
