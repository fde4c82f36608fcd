/*
 * Shows one mail reward by turning on the icon for its type and setting the label to "x" and the
 * amount, so 30 shows as "x30". There are no null checks, so every icon and the label must be
 * assigned. The type is not stored in mailaward_type.
 */
using UnityEngine;

namespace UI
{
    public class MailAward : MonoBehaviour
    {
        // 奖励数量
        public UILabel mailaward_label;

	    // 金币图标
	    public GameObject mailaward_goldicon;
	
        // 钻石图标
        public GameObject mailaward_pointicon;

	    // 能量石图标
        public GameObject mailaward_energyicon;

        // 士气图标
        public GameObject mailaward_experienceicon;
	

        // 奖励类型
        public AwardType mailaward_type;

        /// <summary>
        /// Four values, 0 to 3. POWER is 2 here but 3 in AwardIcon.AwardType, so the numeric values
        /// of the two enums are not interchangeable.
        /// </summary>
        public enum AwardType
        {
            GAME_MONEY = 0,
            RMB_MONEY,
            POWER,
            EXP,
        }


        public void InitData( AwardType type, int value )
        {
            switch( type )
            {
                case AwardType.EXP:
                    {
                        mailaward_experienceicon.SetActive(true);
                    }
                    break;
                case AwardType.GAME_MONEY:
                    {
                        mailaward_goldicon.SetActive(true);
                    }
                    break;
                case AwardType.RMB_MONEY:
                    {
                        mailaward_pointicon.SetActive(true);
                    }
                    break;
                case AwardType.POWER:
                    {
                        mailaward_energyicon.SetActive(true);
                    }
                    break;
            }

            // A type outside the enum shows no icon, but the label is still set.
            mailaward_label.text = "x" + value;
        
        }
    }
}
