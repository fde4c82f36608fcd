/*
 * Hero icon for lottery results. It shows the quality frame, picture and name, can run a pulsing
 * glow, and shows a description while pressed. InitHero sets up the icon, the description anchor
 * and the glow sprite, and PlayBGLight later starts the glow loop, which runs until playLight is
 * cleared.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace UI
{
    public class LotteryHeroGet : TemplateIcon
    {
        public UILabel name;
        public UISprite gem;

        private SimpleHeroInfo sHeroInfo;
        private bool playLight;
        private bool haveLight;
        private Vector3 descPos = Vector3.zero;

        public void InitHero(int heroID)
        {
            this.sHeroInfo = new SimpleHeroInfo(heroID);

            this.InitHero(this.sHeroInfo);
        }

        public void InitHero(SimpleHeroInfo sHeroInfo)
        {
            this.sHeroInfo = sHeroInfo;
            // Stays 0 when no hero with this id is found. Otherwise Star indexes qualityMarkName
            // and must lie within its length.
            int lvType = 0;
            if (UIHero.GetHeroById(sHeroInfo.heroId) != null)
            {
                lvType = UIHero.GetHeroById(sHeroInfo.heroId).Star;
            }
            // Written back into the passed SimpleHeroInfo, which InitBGLight then reads.
            this.sHeroInfo.lvType = lvType;

            this.Init(ConstInGame.qualityMarkName[lvType], sHeroInfo.pic);
            this.name.text = sHeroInfo.heroName;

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
            gem.gameObject.SetActive(true);
            StartCoroutine(LightPlay());
        }

        IEnumerator LightPlay()
        {
            if (!haveLight)
            {
                this.gem.gameObject.SetActive(false);
                // With no glow sprite, the coroutine hides the gem that PlayBGLight just showed
                // and ends.
                yield break;
            }

            DateTime time = DateTime.Now;
            TimeSpan span;
            float step = 0.009f;
            float da;
            // Each pass turns the gem 1.2 degrees and moves alpha by a random 0.008 to 0.015 step.
            // The step reverses at 1 and at 0.6, so alpha pulses between about those values.
            while (this.playLight)
            {
                this.gem.transform.localEulerAngles += new Vector3(0, 0, 1.2f);
                da = gem.alpha;
                if (da >= 1f)
                {
                    step = -UnityEngine.Random.Range(0.008f, 0.015f);
                }
                else if (da <= 0.6f)
                {
                    step = UnityEngine.Random.Range(0.008f, 0.015f);
                }
                gem.alpha += step;

                span = (DateTime.Now - time);
                // Each pass waits for at least 34 ms of wall-clock time, which gives about 29
                // passes and near 35 degrees a second at any frame rate.
                while (span.TotalMilliseconds < 34)
                {
                    yield return null;
                    span = (DateTime.Now - time);
                }
                time = DateTime.Now;
            }

            yield break;
        }

        void OnDestroy()
        {
            playLight = false;
        }

        private void SetDescPos()
        {
            float maxX = 0;
            float maxY = 0;
            UIWidget[] widgetList = this.gameObject.GetComponentsInChildren<UIWidget>();
            foreach (UIWidget widget in widgetList)
            {
                if (widget.width>maxX)
                {
                    maxX = widget.width;
                }
                if (widget.height>maxY)
                {
                    maxY = widget.height;
                }
            }
            // Uses the widest and the tallest child widgets, which may be different widgets.
            // Example: widgets of 100x100 and 120x40 give (60, 100, 0). With no widgets it stays
            // (0, 0, 0).
            this.descPos = new Vector3(maxX * 0.5f, maxY);
        }

        private void InitBGLight()
        {
            string qualityStr = ConstInGame.qualityNiceMark[this.sHeroInfo.lvType];
            // Clearing the flag ends a running glow loop. An empty sprite name means this quality
            // has no glow.
            playLight = false;
            if (string.IsNullOrEmpty(qualityStr))
            {
                this.haveLight = false;
            }
            else
            {
                this.haveLight = true;
            }
            gem.spriteName = qualityStr;
            this.gem.gameObject.SetActive(false);
        }

        private void OnPress(bool isPressed)
        {
            if (isPressed)
            {
                // Shown while pressed and hidden on release, anchored at descPos relative to this
                // icon.
                DescManager.instance.CallHeroDesc(this.transform, this.descPos, sHeroInfo);
            }
            else
            {
                DescManager.instance.HideDesc();
            }
        }
    }
}
