using UnityEngine;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;

namespace UI
{
    /// <summary>
    /// A hero's head icon.
    /// </summary>
    public class PortraitIcon : MonoBehaviour
    {
        public UISprite headIcon;       //头像
        public UISprite frame;          //品质边框
        public GameObject suiNum;       //碎片数量

        /// <summary>
        /// Shows the head of the dictionary hero and the frame of its rarity, e.g. UI_hero_kuang_3.
        /// </summary>
        public void Init(SimpleHeroInfo info)
        {
            DictHero dictHero = DictHeroDataBlo.GetDictHeroByHeroId(info.heroId);
            if (dictHero != null)
            {
                headIcon.spriteName = dictHero.ResourceName;
            }
            frame.spriteName = "UI_hero_kuang_" + info.rarity;
            suiNum.SetActive(info.isShowSuiNum);
        }

        public GameObject employFlag;     //雇佣标记

        /// <summary>
        /// Shows a fighter's head (its model's sprite) and the frame of its quality.
        /// </summary>
        public void Init(Battle.CharactorData data)
        {
            headIcon.spriteName = data.smallModelPath;
            frame.spriteName = "UI_hero_kuang_" + data.quality;
            suiNum.SetActive(false);
        }

        public void SetEmployFlag(bool isEmploy)
        {
            employFlag.SetActive(isEmploy);
        }
    }
}
