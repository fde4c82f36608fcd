/*
 * Fills an item description popup from a UIEquipment record, then clamps it inside its UIPanel in
 * the same way as HeroDesc. Soul stones show m_soulIcon, with the frame set on mBgSpr, while other
 * goods go through the base Init. Both branches set both icons' active state, so one popup can be
 * reused for either kind. After the labels are filled, RePosition measures the child widgets and
 * shifts the popup.
 */
using UnityEngine;

namespace UI
{
    public class ItemDesc : TemplateIcon
    {
        public UISprite m_soulIcon;

        public UILabel lblDesc;
        public UILabel lblDamageValue;
        public UILabel lblMagicDamageValue;

        public UILabel lblSkill;
        public UILabel lblSkillDesc;

        public void Init(UIEquipment info)
        {
            lblSkill.text = LanguageTools.GetText(2011);

            if (info.type == EquipmentType.SOUL_STONE)
            {
                mBgSpr.spriteName = info.FrameSprite;
                m_soulIcon.spriteName = info.icon;
                m_soulIcon.gameObject.SetActive(true);
                m_icon.gameObject.SetActive(false);
            }
            else
            {
                Init(info.FrameSprite, info.icon);
                m_icon.gameObject.SetActive(true);
                m_soulIcon.gameObject.SetActive(false);
            }

            // 设置物理显示
            
            lblDesc.text = info.Info;
            // Physical and magic attack are shown as plain numbers. Info and skill_Name are shown
            // as stored.
            lblDamageValue.text = info.PhysicalAttack.ToString();

            lblMagicDamageValue.text = info.MagicAttack.ToString();

            lblSkillDesc.text = info.skill_Name;

            RePosition();

        }

        private void RePosition()
        {
            // Requires a UIPanel on this same GameObject.
            UIPanel panel = base.GetComponent<UIPanel>();
            float pw = panel.width;
            float ph = panel.height;

            float x = base.transform.localPosition.x;
            float y = base.transform.localPosition.y;

            float fWidth = 0;
            float fHeight = 0;

            // Measured after the icons and labels are set. Inactive children, such as whichever
            // icon was just hidden, are not counted.
            UIWidget[] widgets = base.gameObject.GetComponentsInChildren<UIWidget>();

            foreach(UIWidget widget in widgets)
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

            if (-y > ph / 2.0f)
            {
                y = -ph / 2.0f;
            }

            // Checked after the bottom clamp, so a popup taller than the panel ends with its top
            // at ph/2 and its bottom below the panel.
            if (y + fHeight > ph / 2.0f)
            {
                y = ph / 2.0f - fHeight;
            }

            if (fWidth / 2.0f - x > pw / 2.0f)
            {
                x = (fWidth - pw) / 2.0f;
            }

            // Checked after the left clamp, so a popup wider than the panel ends aligned to the
            // right edge.
            if(x + fWidth / 2.0f > pw / 2.0f)
            {
                x = (pw - fWidth) / 2.0f;
            }

            base.transform.localPosition = new Vector3(x, y);

            Debug.Log("NewPos: " + base.transform.localPosition);
        }
    }
}
