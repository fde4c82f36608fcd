/*
 * Shows a goods entry in a pre-battle slot, taking its data from StaticData.Goods, and shows an
 * item description while the slot is pressed. Soul stones put their icon on the separate soulIcon
 * sprite and hide the normal icon. Other goods use the base Init and hide soulIcon.
 */
using System;

using UnityEngine;

namespace UI
{
    public class BattleBeforeItem : TemplateIcon
    {
        public UISprite soulIcon;

        protected UIEquipment info;
        /// <summary>
        /// Description anchor set by SetDescPos: half the widest child width and the tallest child
        /// height.
        /// </summary>
        protected Vector3 aPos = Vector3.zero;

        public virtual void InitItem(int id)
        {
            // The id must be a key of StaticData.Goods.
            info = StaticData.Goods[id];

            if (info.type == EquipmentType.SOUL_STONE)
            {
                // For soul stones the frame goes to mBgSpr directly, because the base Init is not
                // called in this branch.
                mBgSpr.spriteName = info.FrameSprite;
                soulIcon.spriteName = info.icon;
                m_icon.gameObject.SetActive(false);
            }
            else
            {
                Init(info.FrameSprite, info.icon);
                soulIcon.gameObject.SetActive(false);
            }

            SetDescPos();
        }

        private void SetDescPos()
        {
            float fWidth = 0;
            float fHeight = 0;

            UIWidget[] widgets = base.gameObject.GetComponentsInChildren<UIWidget>();

            foreach (UIWidget widget in widgets)
            {
                if (widget.width > fWidth)
                {
                    fWidth = widget.width;
                }

                if (widget.height > fHeight)
                {
                    fHeight = widget.height;
                }
            }

            aPos = new Vector3(fWidth * 0.5f, fHeight);
        }

        void OnPress(bool isDown)
        {
            // Passes the goods record loaded in InitItem; a press before InitItem passes null.
            if (isDown)
                DescManager.instance.CallItemDesc(this.transform, aPos, info);
            else
                DescManager.instance.HideDesc();
        }
    }
}
