/*
 * Crafting-screen equipment icon that shows an equipment's icon and frame sprites. It can
 * optionally be made pressable and can optionally show an owned/required count. Init stores the
 * equipment for GetEquipId and sets up the sprites, the press scale, the collider and the count
 * label. Start copies equipOnHolderPress into the background's click handler. That delegate must
 * therefore be assigned before Start runs; a later assignment does not reach the listener.
 */
namespace UI
{
    using UnityEngine;

    public class EquipCraftIcon : TemplateIcon
    {
        public GameObject numObj;
        private UIEquipment mEquip;
        public UIEventListener.VoidDelegate equipOnHolderPress;

        private void Start()
        {
            UIEventListener.Get(this.mBgSpr.gameObject).onClick = this.equipOnHolderPress;
        }

        private void Update()
        {
        }

        public void HideNum()
        {
            this.numObj.SetActive(false);
        }

        public void ShowNum(int NowNum, int ConsumeNum)
        {
            this.numObj.SetActive(true);
            string str = string.Empty;
            if (NowNum == 0)
            {
                // A zero owned count is drawn in red, with the "/required" part in the main
                // highlight colour, so 0 and 5 give a red 0 then /5. Any other count, even one
                // below the requirement, becomes one highlight-coloured string such as 3/5.
                str = RichTextColorData.GetColoredRichText(NowNum.ToString(), RichTextColorData.RED) + RichTextColorData.GetColoredRichText("/" + ConsumeNum.ToString(), RichTextColorData.MainHighColor);
            }
            else
            {
                str = RichTextColorData.GetColoredRichText(NowNum.ToString() + "/" + ConsumeNum.ToString(), RichTextColorData.MainHighColor);
            }
            this.numObj.GetComponent<UILabel>().text = str;
        }

        public int GetEquipId()
        {
            // Requires Init to have run, since mEquip is assigned only there.
            return this.mEquip.id;
        }

        public void Init(UIEquipment equip, bool CanPress, bool numShow)
        {
            // Both counts default to 0, so with numShow set this renders a red 0 followed by /0.
            this.Init(equip, CanPress, numShow, 0, 0);
        }

        public void Init(UIEquipment equip, bool CanPress, bool numShow, int NowNum, int ConsumeNum)
        {
            this.mEquip = equip;
            this.m_icon.spriteName = equip.icon;
            this.mBgSpr.spriteName = equip.FrameSprite;
            // Turning off both the button scale and the collider removes the press animation and
            // the hit test, leaving the icon display-only.
            if (!CanPress)
            {
                this.mBgSpr.GetComponent<UIButtonScale>().enabled = false;
                this.mBgSpr.GetComponent<BoxCollider>().enabled = false;
            }
            else
            {
                this.mBgSpr.GetComponent<UIButtonScale>().enabled = true;
                this.mBgSpr.GetComponent<BoxCollider>().enabled = true;
            }
            if (numShow)
            {
                this.numObj.SetActive(true);
                string str = string.Empty;
                if (NowNum == 0)
                {
                    str = RichTextColorData.GetColoredRichText(NowNum.ToString(), RichTextColorData.RED) + RichTextColorData.GetColoredRichText("/" + ConsumeNum.ToString(), RichTextColorData.MainHighColor);
                }
                else
                {
                    str = RichTextColorData.GetColoredRichText(NowNum.ToString() + "/" + ConsumeNum.ToString(), RichTextColorData.MainHighColor);
                }
                this.numObj.GetComponent<UILabel>().text = str;
            }
            else
            {
                this.numObj.SetActive(false);
            }
        }
    }
}
