/*
 * Item icon for lottery results. InitItem looks up the goods entry, builds the frame and icon,
 * shows the name and a count above one, and picks a glow sprite. PlayBGLight later starts a
 * per-frame glow loop that runs until playLight is cleared, and pressing the icon shows the item
 * description. InitItem is virtual, and equipment and descPos are protected for subclasses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace UI
{
    public class LotteryItemGet : TemplateIcon
    {
        public UISprite fragment;
        public UILabel count;
        public UILabel name;
        public UISprite ger;

        protected UIEquipment equipment;
        private bool playLight;
        private bool haveLight;
        protected Vector3 descPos = Vector3.zero;

        public virtual void InitItem(int resID,int num)
        {
            // resID must be a key in StaticData.Goods.
            this.equipment = StaticData.Goods[resID];
            
            
            // Soul stones set the frame directly instead of through Init, draw the icon in the
            // fragment sprite and hide the main icon. Other types use Init and hide the fragment
            // sprite.
            if (this.equipment.type == EquipmentType.SOUL_STONE)
            {
                this.mBgSpr.spriteName = this.equipment.FrameSprite;
                this.fragment.spriteName = this.equipment.icon;
                this.m_icon.gameObject.SetActive(false);
            }
            else
            {
                this.Init(this.equipment.FrameSprite, this.equipment.icon);
                this.fragment.gameObject.SetActive(false);
            }
            
            this.name.text = equipment.name;
            // Counts of 1 or less, including 0 and negatives, hide the count label.
            if(num>1)
            {
                this.count.text = num.ToString();
                this.count.gameObject.SetActive(true);
            }
            else
            {
                this.count.gameObject.SetActive(false);
            }

            // Both depend on equipment, which is set above.
            SetDescPos();
            this.InitBGLight();

        }

        public void HideName()
        {
            name.gameObject.SetActive(false);
        }

        public void ShowName()
        {
            name.gameObject.SetActive(true);
        }

        public void PlayBGLight()
        {
            this.playLight = true;
            this.ger.gameObject.SetActive(true);
            StartCoroutine(LightPlay());
        }

        IEnumerator LightPlay()
        {
            if(!this.haveLight)
            {
                this.ger.gameObject.SetActive(false);
                // With no glow sprite, the ger sprite shown by PlayBGLight is hidden again and the
                // loop does not start.
                yield break;
            }

            float step = 0.009f;
            float da;
            while (this.playLight)
            {
                // Rotation is scaled by frame time to 60 degrees a second, but the alpha step is
                // applied once per frame, so the pulse speed follows the frame rate. Example: at
                // 60 frames a second, a step near 0.01 takes about 40 frames to go from 0.6 to 1.
                this.ger.transform.localEulerAngles += new Vector3(0, 0, 60 * Time.deltaTime);
                da = ger.alpha;
                if (da >= 1f)
                {
                    step = -UnityEngine.Random.Range(0.008f, 0.015f);
                }
                else if (da <= 0.6f)
                {
                    step = UnityEngine.Random.Range(0.008f, 0.015f);
                }
                ger.alpha += step;

                yield return null;
            }

            yield break;
        }

        void OnDestroy()
        {
            // Clears the flag that keeps LightPlay looping.
            playLight = false;
        }

        private void SetDescPos()
        {
            float maxX = 0;
            float maxY = 0;
            UIWidget[] widgetList = this.gameObject.GetComponentsInChildren<UIWidget>();
            foreach (UIWidget widget in widgetList)
            {
                if (widget.width > maxX)
                {
                    maxX = widget.width;
                }
                if (widget.height > maxY)
                {
                    maxY = widget.height;
                }
            }

            // Unlike the hero icons, this anchors at x 0 and half the tallest child height.
            // Example: heights of 80 and 40 give (0, 40, 0).
            this.descPos = new Vector3(0, maxY * 0.5f);
        }

        /// <summary>
        /// The glow sprite depends on the item type. Fragments use the "nice" marks and plain
        /// equipment uses the normal marks, both indexed by equipment.quality. Soul stones always
        /// take the last nice mark. Any other type falls back to the normal mark.
        /// </summary>
        private void InitBGLight()
        {
            string qualityStr = string.Empty;
            playLight = false;
            // For these indexed branches, equipment.quality must lie within the length of the array it
            // indexes.
            if(this.equipment.type == EquipmentType.EQUIP_FRAGMEN || this.equipment.type == EquipmentType.ROULEAU_FRAGMEN)
            {
                qualityStr = ConstInGame.qualityNiceMark[(int)this.equipment.quality];
            }
            else if(this.equipment.type == EquipmentType.EQUIPMENT || (int)this.equipment.type == 0)
            {
                qualityStr = ConstInGame.qualityMarkName[(int)this.equipment.quality];
            }
            else if (this.equipment.type == EquipmentType.SOUL_STONE)
            {
                // Soul stones ignore quality and take the last entry, so the array must not be
                // empty.
                qualityStr = ConstInGame.qualityNiceMark[ConstInGame.qualityNiceMark.Length - 1];                
            }
            else 
            {
                qualityStr = ConstInGame.qualityMarkName[(int)this.equipment.quality];
            }
            
            // An empty result means no glow, which LightPlay checks before it animates.
            if (string.IsNullOrEmpty(qualityStr))
            {
                this.haveLight = false;
            }
            else
            {
                this.haveLight = true;
            }
            this.ger.spriteName = qualityStr;
            this.ger.gameObject.SetActive(false);
        }

        private void OnPress(bool isPressed)
        {
            if (isPressed)
            {
                // Pressing shows the description for equipment at descPos, and releasing hides it.
                DescManager.instance.CallItemDesc(this.transform, this.descPos,this.equipment);
            }
            else
            {
                DescManager.instance.HideDesc();
            }
        }

    
    }
}
