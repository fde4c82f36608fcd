/*
 * Drives one slot icon in the stationed-hero grid, switching it between an empty-slot view and a
 * filled view. The filled path takes the hero's id, quality, star and level from the player's
 * stationed record when one matches the id, and from the general hero table otherwise. It then
 * feeds the portrait and level label and formats earnings and elapsed time. The Switch overloads
 * only forward to the two Init overloads. The stored hero id is read back by the owning list when
 * a hero is recalled.
 */
using UnityEngine;

namespace UI
{
    //派驻管理
    public class EmployIcon : MonoBehaviour
    {
        //侍卫插槽部分
        public GameObject employSettedGameObj;
        public GameObject employNoSettedGameObj;
        public PortraitIcon portraitIcon;   //侍卫头像
        public UILabel employExpLabel;      //侍卫献金
        public UILabel employTimeLabel;     //侍卫时间

        /// <summary>
        /// Set only by the filled Init; the empty-slot Init leaves it unchanged, so it keeps the
        /// last hero id shown.
        /// </summary>
        private int m_HeroID;

        //-----------------------------------------------------------------------------
        //初始化没有派驻的侍卫
        public void Init()
        {
            employSettedGameObj.SetActive(false);
            employNoSettedGameObj.SetActive(true);
        }

        //初始化已经派驻的侍卫
        public void Init(int heroID,int exp,long time)
        {
            employSettedGameObj.SetActive(true);
            employNoSettedGameObj.SetActive(false);
            m_HeroID = heroID;
            //---------------------------------------------
            UIEmploy employObj = UIEmploy.GetEmployFormMyEmployByHeroId(heroID);

            // 宝箱NPC侍卫类型不通
            UIHero hero = null;
            // The hero table is consulted only when no stationed record matches, and each field
            // below is taken from whichever of the two sources was chosen.
            if (null == employObj)
            {
                hero = UIHero.GetHeroById(heroID);
            }

            SimpleHeroInfo simpleHeroInfo = new SimpleHeroInfo();
            //---------------------------------
            string strHeroPic = UIHero.GetHeroById(heroID).prefabID;
            simpleHeroInfo.heroId = (null == employObj) ? hero.heroId : employObj.heroid;
            simpleHeroInfo.p = strHeroPic;
            simpleHeroInfo.rarity = (null == employObj) ? hero.Quality : employObj.heroQuality;
            simpleHeroInfo.star = (null == employObj) ? hero.Star : employObj.heroStar;
            simpleHeroInfo.exist = true;
            portraitIcon.Init(simpleHeroInfo);
            //-------------------------------------------------
            EmploySetted setted = employSettedGameObj.GetComponent<EmploySetted>();
            setted.Init((null == employObj) ? hero.Level : employObj.heroLev);
            //-------------------------------------------------
            employExpLabel.text = exp + string.Empty;
            //------------------------------------------------------------------
            int minute = (int)(time / 60000) % 60;
            int hour = (int)(time / 3600000);
            string hourStr = string.Format(LanguageTools.GetText(2520), hour);
            string minStr = string.Format(LanguageTools.GetText(2521), minute);
            employTimeLabel.text = hourStr + minStr;
            //---------------------------------------------------------
            portraitIcon.gameObject.GetComponent<EmployHeroId>().heroId = heroID;
        }

        public void Switch()
        {
            Init();
        }

        public void Switch(int heroID,int exp = 0,long time = 0L)
        {
            Init(heroID, exp, time);
        }

        public int GetHeroID()
        {
            return m_HeroID;
        }
    }
}
