/*
 * Runs a battle countdown shown as mm:ss, driven by OrderedUpdate instead of Unity's Update.
 * ResetTimer sets the limit and the timeout callback and enables the component. When time runs
 * out, the callback fires and the component disables itself, which through OnDisable restores the
 * 90-second default. Below PER_PROC seconds the label turns red and starts scaling. Pause raises
 * pausing around the disable so that OnDisable leaves the current state alone.
 */
using UnityEngine;

namespace Battle{
    public class FightTimer : MonoBehaviour {
        const float PER_PROC=20;
        public UILabel showTime;
        public UISprite bg;
        TimeoverCallback callback;
        float timer;
        /// <summary>
        /// Set when the red warning starts, so the tween is switched on only once per countdown.
        /// </summary>
        bool perMerged=false;
        bool pausing=false;

        /// <summary>
        /// Last minutes and seconds drawn, used to skip redundant label updates.
        /// </summary>
        int m;
        int s;
        float limite=90;
        public void ResetTimer(TimeoverCallback tm,float ti)
        {
            showTime.color=Color.white;
            showTime.GetComponent<TweenScale>().enabled=false;
            showTime.transform.localScale=Vector3.one;
            limite=ti;
            callback=tm;
            Continue();
            timer=limite;
            perMerged=false;
        }
        public void Pause()
        {
            pausing=true;
            this.enabled=false;
            pausing=false;
        }
        public void Continue()
        {
            this.enabled=true;
        }
        /// <summary>
        /// Unity calls this when enabled is set to false; except during Pause, this resets the limit,
        /// timer and callback to the 90-second defaults.
        /// </summary>
        public void OnDisable()
        {
            if(pausing)
                return;
            showTime.color=Color.white;
            showTime.GetComponent<TweenScale>().enabled=false;
            showTime.transform.localScale=Vector3.one;
            limite=90;
            callback=null;
            timer=limite;
            perMerged=false;
            showTime.text="01:30";
        }
        /// <summary>
        /// Called with the elapsed time from outside; it does nothing while the component is
        /// disabled.
        /// </summary>
        public void OrderedUpdate (float delta) {
            if(!enabled)
                return;
            timer-=delta;
            ProcessTimer();
            // The callback runs before disabling, because disabling clears callback through OnDisable.
            if(timer<=0)
            {
                if(callback!=null)
                {
                    callback();
                }
                this.enabled=false;
            }
            if(timer<=PER_PROC && !perMerged)
            {
                perMerged=true;
                showTime.color=Color.red;
                showTime.GetComponent<TweenScale>().enabled=true;
            }
        }
        /// <summary>
        /// Returns whole seconds elapsed; e.g. a 90 limit with 65.4 left gives 24.
        /// </summary>
        public int GetTime()
        {
            return (int)(limite-timer);
        }
        /// <summary>
        /// Truncates the remaining time to minutes and seconds and redraws only when either value
        /// changes; e.g. 75.8 shows 01:15.
        /// </summary>
        void ProcessTimer()
        {
            int tm=(int)timer;
            int mm=tm/60;
            int ss=tm%60;
            if(mm!=m || ss!=s)
            {
                m=mm;
                s=ss;
                Refresh();
            }
        }
        void Refresh()
        {
            showTime.text=m.ToString("00")+":"+s.ToString("00");
        }
    }
}
