using UI;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// Post-battle row for one hero: portrait, level label and an experience bar that animates
    /// across any level-ups the gained experience covers.
    /// </summary>
    public class CharactorExpKit : MonoBehaviour
    {
        public UI.PortraitIcon icon;
        public UILabel lvLabel;
        private int currentLv;
        public RichSmoothBar expBar;
        public CharactorData data;
        public UILabel expIncreasLabel;
        public int topLv;
        public GameObject levelUpEffect;

        public void Init(CharactorData data, int exp)
        {
            this.data = data;
            icon.Init(data);
            icon.SetEmployFlag(data.isAssistant);
            topLv = StaticData.LoginUserInfo.localLevelMax;
            currentLv = data.level;
            lvLabel.text = currentLv.ToString();
            AddExp(exp);
        }

        /// <summary>
        /// The bar target is levels gained plus the fraction into the final level. E.g. 80/100 exp
        /// plus 50 gives 130, one level up, then 30 over the next level's cost.
        /// </summary>
        public void AddExp(int exp)
        {
            int curExp = data.exp;
            int upExp = data.needExp;
            // Start fraction is taken before any level-ups. A zero needExp here would divide by
            // zero.
            float v = (float)curExp / (float)upExp;
            int totalExp = curExp + exp;
            int lvUp = 0;
            expIncreasLabel.text = "+" + exp.ToString();
            while (totalExp >= upExp)
            {
                totalExp = totalExp - upExp;
                // At the top level the leftover is capped at one level's worth, so the bar ends at
                // most full instead of rolling on.
                if (currentLv + lvUp >= topLv)
                {
                    totalExp = Mathf.Min(totalExp, upExp);
                    break;
                }
                lvUp++;
                upExp = UIHero.GetLevelUpExp(currentLv + lvUp);
            }
            // Guards the division below when the level table returns 0 for a level past its range.
            if (upExp == 0)
            {
                upExp = 1;
            }
            float target = (float)totalExp / (float)upExp;
            expBar.Init(v, (float)lvUp + target, LevelUp);
        }

        /// <summary>
        /// Called back by the bar with the number of levels crossed, not the new level.
        /// </summary>
        public void LevelUp(int lv)
        {
            currentLv += lv;
            lvLabel.text = currentLv.ToString();
            // The serialized effect object is a template: a copy is placed under the same parent
            // and shown, so each level-up plays its own instance.
            GameObject levelUpEffect = Instantiate(this.levelUpEffect) as GameObject;
            levelUpEffect.transform.parent = this.levelUpEffect.transform.parent;
            levelUpEffect.transform.localScale = Vector3.one;
            levelUpEffect.transform.localPosition = Vector3.zero;
            levelUpEffect.SetActive(true);
        }
    }
}
