/*
 * Shows one small dropped item in the victory report. SetData looks up the equipment and picks
 * either the soul-stone sprite or the fragment sprite, then sets the frame and count. OnPress
 * passes the press state and the equipment to the BattleSuccessPage two levels up.
 */
using UnityEngine;
using UI;

namespace Battle
{
    //通关的战报中的 缩小的掉落装备
    public class PropItem : MonoBehaviour
    {
        private UI.UIEquipment m_equip;

        //装备载体大的
        public UISprite pet_equip_icon;
        //装备碎片
        public UISprite pet_frament;

        //装备载体小的
        public UISprite soul_stone_icon;
        public UILabel num;

        public void SetData(int dropId, int dropNum)
        {
            m_equip = UI.UIEquipment.GetEquipById(dropId);

            // Soul stones show in soul_stone_icon; every other type shows in pet_frament.
            // pet_equip_icon carries the frame in both cases.
            if (m_equip.type == EquipmentType.SOUL_STONE)
            {
                soul_stone_icon.gameObject.SetActive(true);
                soul_stone_icon.spriteName = this.m_equip.icon;

                pet_frament.gameObject.SetActive(false);
            }
            else
            {
                soul_stone_icon.gameObject.SetActive(false);
                pet_frament.spriteName = this.m_equip.icon;
                pet_frament.gameObject.SetActive(true);
            }



            pet_equip_icon.spriteName = this.m_equip.FrameSprite;
            num.text = dropNum.ToString();
        }

        public void OnPress(bool isPress)
        {
            // Requires a BattleSuccessPage on the grandparent; without one, GetComponent returns
            // null and this call throws.
            transform.parent.parent.GetComponent<Battle.BattleSuccessPage>().OnPressEquip(m_equip, isPress);
        }
    }
}
