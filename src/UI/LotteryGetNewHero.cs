/*
 * Holds the view objects for the hero reveal and drives it. InitUIHero stores the end callback and
 * builds a new state machine controller, and Update feeds that controller the frame time. The exit
 * state calls onWindowEnd when the reveal ends.
 */
using Com.Game.Module.Widget;
using Lottery.GetHero;
using UnityEngine;

namespace UI
{
    public delegate void OnFinished();

    public class LotteryGetNewHero : UnityEngine.MonoBehaviour
    {
        public OnFinished onWindowEnd;

        LGNHFSMControl lgnhFSMControl;

        public GameObject getItemOkBG;
        public GameObject getItemOkHadBG;
        public GameObject animBG;

        public GameObject picAvatar;
        public GameObject heroLight;
        public UILabel name;

        public HeroPicWindow picWindow;

        public UILabel labelHerd;
        public GameObject hadMask;
        public GameObject labelHerg;

        public GameObject heroFlash;
        public GameObject momoShare;

        void Update()
        {
            // Nothing runs until InitUIHero has created the controller.
            if (lgnhFSMControl != null)
            {
                lgnhFSMControl.Update(Time.deltaTime);
            }
        }

        public void InitUIHero(int hid, bool had, OnFinished callback)
        {
            this.onWindowEnd = callback;
            this.lgnhFSMControl = new LGNHFSMControl(hid,had,this);

        }

        /// <summary>
        /// InitUIHero must have run first. The controller ignores clicks outside the animation
        /// state.
        /// </summary>
        public void AnimClick()
        {
            this.lgnhFSMControl.AnimToExit();
        }

        public void MomoShare()
        {
            BoxManager.MomoShare(ShareBoxCtrl.MomoShareType.lotteryHero, string.Empty);
        }

        
    }
}
