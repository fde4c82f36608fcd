/*
 * Shows one award. InitData records the type, turns on the icon that matches it and writes the
 * amount into the label. Icons whose references are unassigned are skipped without error. InitData
 * only turns icons on, so an icon that is already active stays active. When the object is
 * disabled, the component removes itself.
 */
using UnityEngine;

namespace UI
{
    public class AwardIcon : MonoBehaviour
    {
        // 金额
        public UILabel award_label;
        
        // 金币图标
        public GameObject award_goldicon;

        // 钻石图标
	    public GameObject award_pointicon;

        // 能量石图标
        public GameObject award_energyicon;

        // 经验图标
        public GameObject award_experienceicon;
	
        // 荣耀值
        public GameObject award_bosscurrency;

        // 挑战币
        public GameObject award_pvpicon;
    

        // 奖励类型
        public AwardType award_type;

        /// <summary>
        /// Numbered 0 to 5 in declaration order; the order differs from MailAward.AwardType.
        /// </summary>
        public enum AwardType
        {
            GAME_MONEY = 0,
            RMB_MONEY,
            PVP_MONEY,
            POWER,
            EXP,
            BOSS_MONEY
        }


        /// <summary>
        /// The caller must pass a type that matches one of the icon fields; a type outside the enum
        /// shows no icon but still sets the label.
        /// </summary>
        public void InitData( AwardType type, int value )
        {
            award_type = type;

            switch( type )
            {
                case AwardType.GAME_MONEY:
                    if( award_goldicon != null )
                    {
                        award_goldicon.SetActive(true);
                    }
                    break;
                case AwardType.RMB_MONEY:
                    if( award_pointicon != null )
                    {
                        award_pointicon.SetActive(true);
                    }
                    break;
                case AwardType.PVP_MONEY:
                    if( award_pvpicon != null )
                    {
                        award_pvpicon.SetActive(true);
                    }
                    break;
                case AwardType.POWER:
                    if( award_energyicon != null )
                    {
                        award_energyicon.SetActive(true);
                    }
                    break;
                case AwardType.EXP:
                    if( award_experienceicon != null )
                    {
                        award_experienceicon.SetActive(true);
                    }
                    break;
                case AwardType.BOSS_MONEY:
                    if( award_bosscurrency != null )
                    {
                        award_bosscurrency.SetActive(true);
                    }
                    break;
            }

            if( award_label != null )
            {
                award_label.gameObject.SetActive( true );
                // Concatenation turns the int into plain decimal text, so 250 shows as "250".
                award_label.text = string.Empty + value;
            }
        
        }

	
        void OnDisable()
        {
            // Destroys this component, not its GameObject, so once the object has been disabled
            // InitData can no longer be called on it.
            DestroyObject( this );
        }


    }
}
