/*
 * Shows a hero's icon, star row and highlight frame in a pre-battle slot, and shows a hero
 * description while the slot is pressed. InitHero stores the info, fills the icon through the
 * private Init, lays out the stars, then measures the child widgets to get the anchor that OnPress
 * hands to DescManager. InitHero must therefore run before any press.
 */
using System;

using UnityEngine;

namespace UI
{
    public class BattleBeforeHero : TemplateIcon
    {
        public GameObject group;
        public GameObject startGroup;
        public GameObject star;

        public UIAtlas awakeIcon;
        public UIAtlas icon;

        /// <summary>
        /// Kept from InitHero and passed to DescManager on press; it is null until InitHero runs.
        /// </summary>
        SimpleHeroInfo info;
        /// <summary>
        /// Description anchor: half the widest child widget's width, and the tallest child widget's
        /// height. It stays zero until SetDescPos runs.
        /// </summary>
        private Vector3 aPos = Vector3.zero;

        private void Init(string name, string icon, bool isAwake, int starNum, bool isHero)
        {
            // Set Star
            SetStar(starNum);

            // Set Sprite
            if (isHero)
                m_icon.atlas = awakeIcon;
            else
                m_icon.atlas = this.icon;

            Init(name, icon);

            // SetGroup
            if (this.group != null)
            {
                // isAwake receives info.isMain from InitHero. A main hero gets the group shown and
                // the whole slot scaled to 1.1; any other hero gets unit scale back.
                if (isAwake)
                {
                    group.SetActive(true);
                    base.transform.localScale = new Vector3(1.1f, 1.1f);
                }
                else
                {
                    group.SetActive(false);
                    base.transform.localScale = Vector3.one;
                }
            }

        }

        public void InitHero(SimpleHeroInfo info)
        {
            this.info = info;
            Init(info.heroName, info.icon, info.isMain, info.star, info.isHero);

            SetDescPos();
        }

        private void SetStar(int num)
        {
            // Set Pos
            star.transform.localScale = Vector3.one;
            // Centres the row on the template star with 18 units between stars. For 3 stars the
            // template sits at x = -18 and the copies at 0 and 18. With num 0 or less no copies
            // are made, but the template star stays.
            star.transform.localPosition = Vector3.zero - new Vector3((18 * (num - 1) / 2.0f), 0);

            // The template counts as the first star, so only num - 1 copies are made; copies left
            // from an earlier call are removed first.
            foreach (Transform child in startGroup.transform)
            {
                if (child.gameObject != star)
                    GameObject.Destroy(child.gameObject);
            }
            for (int i = 1; i < num; i++)
            {
                UnityEngine.GameObject obj = GameObject.Instantiate(star) as UnityEngine.GameObject;
                obj.transform.parent = startGroup.transform;
                obj.transform.localScale = Vector3.one;

                obj.transform.localPosition = star.transform.localPosition + new Vector3((18 * i), 0);
            }
        }

        private void SetDescPos()
        {
            float fWidth = 0;
            float fHeight = 0;

            // Width and height are maxima taken separately, so they may come from different
            // widgets. GetComponentsInChildren without includeInactive skips inactive children,
            // such as a hidden group.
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
            // A press shows the hero description at this transform, offset by aPos; a release
            // hides it.
            if (isDown)
                DescManager.instance.CallHeroDesc(this.transform, aPos, info);
            else
                DescManager.instance.HideDesc();
        }
    }
}
