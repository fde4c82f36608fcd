/*
 * Shows one hero row in the end-of-battle statistics. Init sets the level, a zero value and a
 * slider range of 0 to totalValue. After SetHarm sets the slider's target, Update copies the
 * slider's current value into the label each frame, so the number follows the bar.
 */
using UI;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// 结算时，战斗统计中的英雄条
    /// </summary>
    public class StatisticUnit : MonoBehaviour
    {
        public UILabel lvLabel;

        public UILabel valueLabel;

        public SmoothSlider slider;

        public UI.PortraitIcon pi;

        private bool updateFlag = false;

        public void Init(CharactorData data, float totalValue)
        {
            lvLabel.text = data.level + "";
            valueLabel.text = "0";
            slider.Init(0, totalValue);

            pi.Init(data);
            pi.SetEmployFlag(data.isAssistant);
        }

        public void SetHarm(int total)
        {
            slider.SetValue(total);
            updateFlag = true;
        }

        void Update()
        {
            if (updateFlag)
            {
                // The value is truncated, so a bar at 1234.7 shows "1234".
                valueLabel.text = ((int)slider.currentValue) + "";
            }
        }
    }
}
