/*
 * Fills a hero description popup from SimpleHeroInfo, then moves the popup so it stays inside its
 * own UIPanel's area. Init picks the atlas and fills the base icon, the awake marker, and the
 * level, attack and hp labels. It repositions last, because the size used for clamping is measured
 * from the filled child widgets.
 */
using UnityEngine;

namespace UI
{
    public class HeroDesc : TemplateIcon
    {
        public GameObject awakeImg;

        public UILabel lblLevel;
        public UILabel attackLbl;
        public UILabel hpLbl;

        public UIAtlas awakeAtlas;
        public UIAtlas normalAtlas;

        public void Init(SimpleHeroInfo info)
        {
            // Set Icon
            if (info.isHero)
                m_icon.atlas = awakeAtlas;
            else
                m_icon.atlas = normalAtlas;

            Init(info.heroName, info.icon);

            // Set awake
            awakeImg.SetActive(info.isMain);

            // Set Level
            lblLevel.text = info.level.ToString();

            // Set Attack
            attackLbl.text = info.damage;

            // Set Hp
            hpLbl.text = info.hp;

            // RePos
            RePosition();
        }

        private void RePosition()
        {
            // Needs a UIPanel on the same GameObject. The popup's own local position is clamped
            // against that panel's width and height.
            UIPanel panel = base.GetComponent<UIPanel>();
            float pw = panel.width;
            float ph = panel.height;

            Debug.Log("f: " + pw + " : " + ph);

            float x = base.transform.localPosition.x;
            float y = base.transform.localPosition.y;

            Debug.Log("p: " + x + " : " + y);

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

            Debug.Log("fx: " + fWidth + " : " + fHeight);

            // The vertical clamp treats y as the popup's bottom edge. With ph 600, fHeight 200 and
            // y 250, the top at 450 passes 300, so y becomes 100. The second check wins when the
            // popup is taller than the panel.
            if (-y > ph * 0.5f)
            {
                y = -ph * 0.5f;
            }

            if (y + fHeight > ph * 0.5f)
            {
                y = ph * 0.5f - fHeight;
            }

            // Horizontally, x is the centre. With pw 800, fWidth 300 and x -400, the left edge at
            // -550 passes -400, so x becomes -250.
            if (fWidth * 0.5f - x > pw * 0.5f)
            {
                x = (fWidth - pw) * 0.5f;
            }

            if (x + fWidth * 0.5f > pw * 0.5f)
            {
                x = (pw - fWidth) * 0.5f;
            }

            base.transform.localPosition = new Vector3(x, y);

            Debug.Log("NewPos: " + base.transform.localPosition);
        }
    }
}
