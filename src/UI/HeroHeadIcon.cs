/*
 * Hero portrait built on TemplateIcon that sets a quality frame and a portrait sprite, can tint
 * the frame, and shows a row of stars and a level label. The UIHero overload derives the frame
 * name from quality and delegates to the full overload, which shows or hides stars and level by
 * its flags. Stars are clones of a template sprite, rebuilt on every call, centred on x 0 and
 * spaced and sized from the portrait width.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UI
{
    public class HeroHeadIcon : TemplateIcon
    {
        public GameObject spriteContainerPanel;
        public UISprite starSpr;
        public UILabel lvlLab;
        public GameObject lvlObj;
        protected UIHero mHero;
        private List<GameObject> stars;

        private void Start()
        {
        }

        public void Init(UIHero hero)
        {
            this.Init(hero, true, true, false);
        }

        public void Init(UIHero hero, bool isShowStar, bool isShowLevel, bool isShowPercent)
        {
            this.mHero = hero;
            string bgName = string.Empty;
            // Quality -1 falls back to frame 1; otherwise the quality number is appended, so
            // quality 3 gives UI_hero_kuang_3.
            if (this.mHero.Quality == -1)
            {
                bgName = "UI_hero_kuang_1";
            }
            else
            {
                bgName = "UI_hero_kuang_" + this.mHero.Quality;
            }
            this.Init(bgName, this.mHero.prefabID, this.mHero.Star, this.mHero.Level, isShowPercent, isShowStar, isShowLevel);
        }

        public void Init(string bgName, string spName, int starNum, int lvl, bool isShowPercent, bool isShowStar, bool isShowLevel)
        {
            this.Init(bgName, spName);
            // isShowPercent tints the frame brown; otherwise it resets to white, so a reused icon
            // loses an earlier tint.
            if (isShowPercent)
            {
                this.mBgSpr.color = new Color(109f / 255f, 87f / 255f, 49f / 255f);
            }
            else
            {
                this.mBgSpr.color = new Color(1f, 1f, 1f);
            }
            if (isShowStar)
            {
                this.SetStars(starNum);
            }
            else
            {
                this.spriteContainerPanel.SetActive(false);
            }
            if (isShowLevel)
            {
                this.lvlObj.SetActive(true);
                this.lvlLab.text = lvl.ToString();
            }
            else
            {
                this.lvlObj.SetActive(false);
            }
        }

        private void SetStars(int sNum)
        {
            // The UIGrid is disabled so it does not reposition the stars that are placed by hand
            // below.
            if (this.spriteContainerPanel.GetComponent<UIGrid>() != null)
            { this.spriteContainerPanel.GetComponent<UIGrid>().enabled = false; }
            this.spriteContainerPanel.SetActive(true);
            if (sNum == 0)
            {
                // Zero stars hides the container and skips the rebuild.
                this.spriteContainerPanel.SetActive(false);
            }
            else
            {
                if (this.stars == null)
                {
                    this.stars = new List<GameObject>();
                    this.stars.Clear();
                }
                // Earlier clones are destroyed before new ones are made, so repeated calls do not
                // stack stars.
                foreach (GameObject star in this.stars)
                {
                    UnityEngine.Object.Destroy(star);
                }
                this.stars.Clear();
                float starSpacing = this.m_icon.width / 7f;
                // The template is active only during cloning, so the clones start active; it is
                // hidden again at the end.
                this.starSpr.gameObject.SetActive(true);
                for (int i = 0; i < sNum; i++)
                {
                    UISprite sprite = UnityEngine.Object.Instantiate(this.starSpr) as UISprite;
                    sprite.transform.parent = this.starSpr.transform.parent;
                    sprite.transform.localScale = Vector3.one;
                    sprite.transform.localPosition = new Vector3(0f, 0f, 0f);
                    sprite.name = i.ToString();
                    this.stars.Add(sprite.gameObject);
                }
                // With a portrait width of 70 the spacing is 10, so three stars sit at -10, 0 and
                // 10, each 13 pixels square.
                float firstStarX = -(sNum - 1) * starSpacing / 2f;
                for (int j = 0; j < sNum; j++)
                {
                    this.stars[j].transform.localPosition = new Vector3(firstStarX + (starSpacing * j), 0f, 0f);
                    this.stars[j].GetComponent<UISprite>().SetDimensions((int)(starSpacing * 1.3f), (int)(starSpacing * 1.3f));
                }
                this.starSpr.gameObject.SetActive(false);
            }
        }

        public void SetLevel(int lvl)
        {
            // Updates only the label text; lvlObj visibility is left as it is.
            this.lvlLab.text = string.Concat(new object[] { lvl, string.Empty });
        }

        private void Update()
        {
        }

        public UIHero Hero
        {
            get
            {
                return this.mHero;
            }
        }
    }
}
