using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// A hero's equipment page: the slots with what is worn and its enchant level, and the state of each
    /// slot; the hero picker (HeroChoseList) chooses another hero.
    /// </summary>
    public class EnchantPage : Page
    {
        public GameObject heroChoseList;
        public HeroHeadIcon heroIcon;
        public List<EquipIcon> slots = new List<EquipIcon>();
        public List<UILabel> slotStates = new List<UILabel>();

        public List<UIHeroEquipment> equipments = new List<UIHeroEquipment>();

        protected override void DoOpen()
        {
            if (optionParams.ContainsKey("heroId"))
            {
                OnChoseHeroDone(int.Parse(optionParams["heroId"]));
            }
            else
            {
                heroChoseList.SetActive(true);
            }
        }

        /// <summary>
        /// Shows the hero's slots: a worn one with its icon and enchant level (HAD_DRESS), an empty one as
        /// NOT_HAVE.
        /// </summary>
        public void OnChoseHeroDone(int heroId)
        {
            heroChoseList.SetActive(false);
            UIHero hero = UIHero.GetHeroById(heroId);
            heroIcon.Init(hero);
            equipments.Clear();
            for (int i = 0; i < slots.Count; i++)
            {
                InstHeroEquip worn = hero.GetEquip(i);
                EquipmentState state = EquipmentState.NOT_HAVE;
                if (worn != null)
                {
                    UIHeroEquipment equip = new UIHeroEquipment(DictGoodsBlo.GetGoodById(worn.GoodsId), heroId, i);
                    equip.SetData(worn);
                    equipments.Add(equip);
                    state = equip.state;
                    slots[i].ID = equip.id;
                    slots[i].Init(equip.FrameSprite, equip.icon, equip.enchantLevelAtFake);
                }
                else
                {
                    slots[i].ID = 0;
                    slots[i].Init("UI_weapon_kuang_0", string.Empty, 0);
                }
                slotStates[i].text = state.ToString();
            }
        }

        public void OnClickChoseHero()
        {
            heroChoseList.SetActive(true);
        }
    }
}
