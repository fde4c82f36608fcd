/*
 * Drives the header of a special-battle chapter: a remaining-attempts label, a cooldown countdown
 * and a row of stage buttons. InitUI stores the chapter, names each button after its stage ID,
 * toggles its enabled or disabled visuals, and lays out the labels. UIUpdate must then be fed the
 * frame time so the layout refreshes every 0.2 seconds. isStart is true while a cooldown runs with
 * attempts left, and SelectSpeBase reads it to refuse entry to a stage.
 */
using UnityEngine;
using System;

namespace UI
{
    public class BeforeSpecialBattle : MonoBehaviour
    {
        private ChapterData data;

        public UIButton[] btnClicks;
        public UILabel[] btnLblNames;
        public GameObject[] btnObjs;
        public GameObject[] btnEnableObjs;

        public UILabel lblTimes;
        public UILabel lblCD;

        public bool isStart = true;

        /// <summary>
        /// Seconds accumulated since the last refresh.
        /// </summary>
        private float ctime = 0;

        public void UIUpdate(float dt)
        {
            ctime += dt;
            // Resetting to zero rather than subtracting 0.2 drops the leftover time, so refreshes
            // come slightly less often than every 0.2 s.
            if (ctime > 0.2f)
            {
                UpdateRepos();
                ctime = 0;
            }
        }

        private void UpdateRepos()
        {
            string cd = GetCdTime();

            // With no cooldown or no attempts left, the times label is centred and the countdown
            // hidden. Otherwise both labels are shown side by side.
            if (string.IsNullOrEmpty(cd) || data.restrictionTime - data.count <= 0)
            {
                RepositionOne();
                isStart = false;
            }
            else
            {
                RepositionTwo(cd);
                isStart = true;
            }
        }

        private void RepositionOne()
        {
            lblTimes.transform.localPosition = new Vector3(0, 175f, 0);
            // Only this layout rewrites the attempts text. RepositionTwo leaves it as InitTimes
            // last set it.
            InitTimes();

            if (lblCD.gameObject.activeSelf)
                lblCD.gameObject.SetActive(false);
        }

        private void RepositionTwo(string cd)
        {
            lblTimes.transform.localPosition = new Vector3(150f, 175f, 0);
            lblCD.gameObject.SetActive(true);
            // The countdown is appended to localized text 2019.
            lblCD.text = LanguageTools.GetText(2019) + cd;
        }

        private string GetCdTime()
        {
            DateTime ctime = ServerTimerTool.Java2CSTime(data.resetTime);
            DateTime ntime = ServerTimerTool.Now;
            TimeSpan ts = ntime - ctime;
            // Empty means no cooldown: ten minutes or more since the reset, or a reset time in
            // the future.
            if (ts.TotalSeconds >= 10 * 60 || ntime < ctime)
            {
                return string.Empty;
            }

            int s = ts.Seconds;
            int m = ts.Minutes;

            // Counts down from the elapsed time; 3 min 20 s elapsed shows "06:39".
            string text = string.Format("{0:00}:{1:00}", 9 - m, 59 - s);
            return text;
        }

        private void InitTimes()
        {
            // A count above restrictionTime gives a negative value and falls through to the
            // used-up text 2017.
            int cnt = data.restrictionTime - data.count;
            if (cnt > 0)
            {
                lblTimes.text = string.Format(LanguageTools.GetText(2016), cnt);
            }
            else
            {
                lblTimes.text = LanguageTools.GetText(2017);
            }
        }
        public void InitUI(ChapterData data)
        {
            this.data = data;
            InitTimes();


            int ind = 0;
            // Buttons beyond the chapter's stage count are left untouched, and stages beyond the
            // arrays are skipped.
            foreach(CopyData cData in data.chapters)
            {
                // The button's name carries the stage ID that SelectSpeBase.ToSelectHero parses
                // back.
                if (ind < btnClicks.Length)
                    btnClicks[ind].gameObject.name = cData.ID.ToString();

                // This branch also indexes btnClicks, so btnClicks must be at least as long as
                // btnObjs and btnEnableObjs.
                if (ind < btnObjs.Length && ind < btnEnableObjs.Length)
                {
                    if (cData.Enabled)
                    {
                        btnClicks[ind].enabled = true;
                        btnObjs[ind].SetActive(true);
                        btnEnableObjs[ind].SetActive(false);
                    }
                    else
                    {
                        btnClicks[ind].enabled = false;
                        btnObjs[ind].SetActive(false);
                        btnEnableObjs[ind].SetActive(true);
                    }
                }

                if (ind < btnLblNames.Length)
                {
                    btnLblNames[ind].text = cData.nameID.ToString();
                }

                ind++;
            }

            // Sets the label layout and isStart at once instead of waiting for the first throttled
            // refresh.
            UpdateRepos();
        }
    }
}
