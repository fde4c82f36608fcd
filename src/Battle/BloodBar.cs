/*
 * Shows a unit's health above it with two sliders: a camp-specific bar that jumps to the new
 * ratio, and bloodSpline, which drains toward that ratio. Init must run first, because it picks
 * viewSpline by camp and sets totalValue. SetHpValue then updates the ratio and shows the bar.
 * Update counts timer up and hides the bar once timer reaches STEP.
 */
using UnityEngine;
namespace Battle{
    public class BloodBar : MonoBehaviour {

        const float STEP=1f;
        public UISlider bloodSpline;
        UISlider viewSpline;
        public UISlider FriendBar;
        public UISlider EnemyBar;

        float timer=0;
        double value=100;
        double totalValue=100;
        public float process{get{return _process;}}
        float _process=1;
        float totalTime=2;

        public void Init(double current,double toalValue,CampType me,float height)
        {
            if(toalValue<=0)
                toalValue=100;
            if(current>toalValue)
                current=toalValue;
            if(current<0)
                current=0;
            value=current;
            totalValue=toalValue;
            // totalValue is forced positive and current is clamped into 0..totalValue, so the
            // ratio stays within 0..1.
            _process=(float)(current/toalValue);
            bloodSpline.value=_process;

            if(me==CampType.PLAYER){
                viewSpline=FriendBar;
                FriendBar.gameObject.SetActive(true);
                EnemyBar.gameObject.SetActive(false);
            }else{
                viewSpline=EnemyBar;
                FriendBar.gameObject.SetActive(false);
                EnemyBar.gameObject.SetActive(true);
            }
            viewSpline.value=_process;

            transform.localPosition=new Vector3(0,height,0);
        }

        void Update () {
            if(timer>=STEP)
            {
                HiddenBlood();
                return;
            }
            timer+=Time.deltaTime;

            // Drains the trailing bar at one unit per second; e.g. going from 1 to 0.6 takes about
            // 0.4s, and it stops early if the bar hides at STEP.
            if(bloodSpline.value>_process)
                bloodSpline.value-=Time.deltaTime;
        }
        public void SetHpValue(double current)
        {
            if(current<0)
                current=0;
            // Equal or higher health snaps both bars; timer is set to totalTime, which is above
            // STEP, so the next Update hides the bar again.
            if(value<=current)
            {
                value=current;
                _process=(float)(value/totalValue);
                timer=totalTime;
                this.gameObject.SetActive(true);
                viewSpline.value=_process;
                bloodSpline.value=_process;
            }else{
                value=current;
                _process=(float)(value/totalValue);
                viewSpline.value=_process;
                this.gameObject.SetActive(true);
                // A loss restarts timer, so the bar stays visible for STEP seconds while
                // bloodSpline catches up.
                timer=0;
            }

        }
        void HiddenBlood()
        {
            timer=0;
            this.gameObject.SetActive(false);
        }
    }
}
