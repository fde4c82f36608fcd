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
        /// Shows the hero's slots: a worn one with its icon and enchant level (HAD_DRESS), an empty one with the
        /// state of the goods the hero's quality takes there (Dict_Hero_Quality_Equip), else NOT_HAVE.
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
                    int goodsId = DictHeroDataBlo.GetQualityEquipGoodsId(heroId, hero.Quality, i);
                    if (goodsId != 0)
                    {
                        UIHeroEquipment equip = new UIHeroEquipment(DictGoodsBlo.GetGoodById(goodsId), heroId, i);
                        equipments.Add(equip);
                        state = equip.RefreshState();
                    }
                    slots[i].ID = goodsId;
                    slots[i].Init("UI_weapon_kuang_0", string.Empty, 0);
                }
                slotStates[i].text = state.ToString();
                UIEventListener.Get(slots[i].gameObject).onClick = OnClickSlot;
            }
        }

        /// <summary>
        /// Wears the slot's equipment when the bag holds it and the hero may (HAVE_CAN_DRESS), on the client
        /// (UIHeroEquipment.FakeEquip, which adds to the hero what the slot wears).
        /// </summary>
        public void OnClickSlot(GameObject slot)
        {
            int pos = slots.IndexOf(slot.GetComponent<EquipIcon>());
            UIHeroEquipment equip = equipments.Find(e => e.equipLocation == pos);
            if (equip != null && equip.state == EquipmentState.HAVE_CAN_DRESS)
            {
                UIHero.GetHeroById(equip.heroId).SetEquip(new InstHeroEquip { HeroId = equip.heroId, GoodsId = equip.id, EquipLocation = pos });
                equip.FakeEquip();
                OnChoseHeroDone(equip.heroId);
            }
        }

        public void OnClickChoseHero()
        {
            heroChoseList.SetActive(true);
        }
    }
}
