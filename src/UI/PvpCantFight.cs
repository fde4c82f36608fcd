/*
 * Shows a timed hint. Open activates the object, fades it in and starts a countdown, which
 * FixedUpdate reduces on each physics step until it reaches zero and fades the hint out.
 */
using UnityEngine;

namespace UI
{
    public class PvpCantFight : MonoBehaviour 
    {
        public TweenAlpha TweenAlpha1;

        //开启窗口
        public void Open(float time)
        {
            if (!gameObject.activeSelf)
            {
                gameObject.SetActive(true);
            }

            TweenAlpha1.PlayForward();

            // The countdown starts only after the fade-in has begun, so a time of 0 closes the
            // hint on the next physics step.
            cantFightTime = time;

        }

        //关闭窗口
        public void Close()
        {
            TweenAlpha1.PlayReverse();
        }

        //时间
        public float cantFightTime = 0;
        private void FixedUpdate()
        {
           //提示框显示的时间逻辑判断
            if (cantFightTime >= 0)
            {
                // Min keeps the timer from going below zero. With 0.01 left and a 0.02 step it
                // drops to exactly 0, so the check below fires.
                cantFightTime -= Mathf.Min(cantFightTime, Time.fixedDeltaTime);

                if (cantFightTime <= 0)                 //显示时间到达关闭
                {
                    Close();
                }

            }
        }
    }
}
