/*
 * Hero icon that shows the quality frame and picture and shows a description while pressed, like
 * LotteryHeroGet without the name label or glow.
 */
using UnityEngine;

namespace UI
{
    public class LotteryHotHero : TemplateIcon
    {
        private SimpleHeroInfo sHeroInfo;
        private Vector3 descPos = Vector3.zero;

        public void InitHero(int heroID)
        {
            this.sHeroInfo = new SimpleHeroInfo(heroID);

            this.InitHero(this.sHeroInfo);
        }

        public void InitHero(SimpleHeroInfo sHeroInfo)
        {
            this.sHeroInfo = sHeroInfo;
            // Stays 0 when the hero id is not found. Otherwise Star indexes qualityMarkName.
            // Unlike LotteryHeroGet, the value is not stored in sHeroInfo.
            int lvType = 0;
            if (UIHero.GetHeroById(sHeroInfo.heroId) != null)
            {
                lvType = UIHero.GetHeroById(sHeroInfo.heroId).Star;
            }

            this.Init(ConstInGame.qualityMarkName[lvType], sHeroInfo.pic);

            SetDescPos();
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
            // Half the largest child width and the largest height. Example: widgets of 80x90 and
            // 100x60 give (50, 90, 0).
            this.descPos = new Vector3(maxX * 0.5f, maxY);
        }

        private void OnPress(bool isPressed)
        {
            if (isPressed)
            {
                // Pressing shows the hero description at descPos, and releasing hides it.
                DescManager.instance.CallHeroDesc(this.transform, this.descPos, sHeroInfo);
            }
            else
            {
                DescManager.instance.HideDesc();
            }
        }
    }
}
