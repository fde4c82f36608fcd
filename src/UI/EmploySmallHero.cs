/*
 * Fills one entry of the selection list with a portrait, a status label and the level.
 * EmploySelectHero passes either an empty string or the in-mine text as the label.
 */
using UnityEngine;

namespace UI
{
    public class EmploySmallHero : MonoBehaviour
    {
        public PortraitIcon portraitIcon;
        public UILabel nameLabel;
        public UILabel levelLabel;
        //----------------------------
        public void Init(SimpleHeroInfo info,string name,int level)
        {
            portraitIcon.Init(info);
            nameLabel.text = name;
            //简单设置等级
            levelLabel.text = level.ToString();
        }
    }
}
