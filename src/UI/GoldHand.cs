/*
 * Gold-finger page. On open it asks the server for the discount state with mid 20. The reply,
 * whether it succeeds or fails, creates the GoldHandControl state machine and applies the top bar
 * and slider options. Once the machine exists, Update drives it each frame and the buttons forward
 * to it. The machine calls back into ShowCount, ShowRubyMoney, ShowVIPDesc and SetResultAlpha to
 * update the widgets.
 */
using UnityEngine;

using GoldHandLogic;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;
using UI;

namespace UI
{
    public class GoldHand : Page
    {

        public UILabel m_viptext;
        public UILabel m_titletext;

        public GameObject m_needRubyMoney;
        public GameObject m_vipDesc;
        public UILabel m_upDesRubyMoneyText;
        public UILabel m_upNeedRubyMoneyText;

        public UIButton m_funcBtn;

        public GameObject m_areaResult;
        public UISprite m_addGoldText;
        public UILabel m_addGoldNumText;
        public UISprite m_addByText;
        public UILabel m_byNumText;

        private GoldHandControl control =null;

        /// <summary>
        /// Bar flags read from the open parameters; GoldHandControl passes them on when it opens
        /// the charge page.
        /// </summary>
        public int istopbarshow;
        public int issildershow;

        protected override void DoOpen()
        {
            Com.Cyvenex.H1.Communication.CSGetDiscountState cs = new Com.Cyvenex.H1.Communication.CSGetDiscountState();
            cs.mid = 20;
            NetManager.Instance.SendHttp(10269, cs, activityhandle, true);

        }


        private void activityhandle(Packet msg, bool success)
        {
            // init runs before the success check, so the machine is created even when the request
            // fails, and buliao then stays at 0.
            init();
            if (success)
            {
                Com.Cyvenex.H1.Communication.SCGetDiscountState sc = (Com.Cyvenex.H1.Communication.SCGetDiscountState)msg.PBody;
                string sct = sc.discount.ToString();
                // The discount text is cut to at most four characters before it is parsed: 0.875
                // gives 0.87 and 0.9 stays 0.9. A two-character value keeps only its first
                // character, so 10 gives 1.
                if (sct.Length > 3)
                {
                    control.buliao = double.Parse(sct.Substring(0, 4));
                }else if (sct.Length == 3){
                    control.buliao = double.Parse(sct.Substring(0, 3));
                }else{
                    control.buliao = double.Parse(sct.Substring(0, 1));
                }
            }
        }

        private void init()
        {
            control = new GoldHandControl(this);
            // A value of 0 hides the bar, any other value shows it, and a missing key hides it.
            // The issildershow block follows the same rule.
            if (optionParams.ContainsKey("istopbarshow"))
            {
                if (optionParams["istopbarshow"] == "0")
                {
                    PageManager.GetInstance().m_pBarTop.Hide();
                    istopbarshow = 0;
                }
                else
                {
                    PageManager.GetInstance().m_pBarTop.Show();
                    istopbarshow = 1;
                }
            }
            else
            {
                PageManager.GetInstance().m_pBarTop.Hide();
                istopbarshow = 0;
            }

            if (optionParams.ContainsKey("issildershow"))
            {
                if (optionParams["issildershow"] == "0")
                {
                    PageManager.GetInstance().m_pGuideSlidersTop.Hide();
                    issildershow = 0;
                }
                else
                {
                    PageManager.GetInstance().m_pGuideSlidersTop.Show();
                    issildershow = 1;
                }
            }
            else
            {
                PageManager.GetInstance().m_pGuideSlidersTop.Hide();
                issildershow = 0;
            }
        }


        private void Update()
        {
            // control is null until the discount reply arrives, so nothing updates before then.
            if (control != null)
            {
                control.Update(Time.deltaTime);
            }
        }


        public void ShowRubyMoney()
        {
            RubyMoney(true);
            VIPDesc(false);
        }

        public void ShowVIPDesc()
        {
            RubyMoney(false);
            VIPDesc(true);
        }

        public void ShowCount(int curnum, int maxnum)
        {
            if (curnum > 0)
            {
                m_viptext.text = string.Format(LanguageTools.GetText(2202), curnum, maxnum);
            }
            else
            {
                // With no uses left, the current count gets the NGUI colour tag [ff0000] so it
                // shows in red.
                m_viptext.text = string.Format(LanguageTools.GetText(2202),"[ff0000]" + curnum, maxnum);
            }
     
        }



        /// <summary>
        /// Called by the done state each frame with 1 minus the curve value, so all four result
        /// widgets fade together.
        /// </summary>
        public void SetResultAlpha(float alpha)
        {
            m_addGoldText.alpha = alpha;
            m_addGoldNumText.alpha = alpha;
            m_addByText.alpha = alpha;
            m_byNumText.alpha = alpha;
        }

        /// <summary>
        /// Only sets the flag. The waiting or done state sees it on its next update and moves to
        /// the exit state, which closes the page.
        /// </summary>
        public void BtnClose()
        {
            control.isclose = true;
        }

        public void BtnFunc()
        {
            control.BtnFunc();
        }

        private void RubyMoney(bool isshow)
        {
            if (isshow)
            {
                // The cost shown is buliao times the next use's cost, truncated; 0.8 × 500 gives
                // 400. The other label shows myruby.
                int needruby = (int)(control.buliao * control.moneyadd);
                m_upDesRubyMoneyText.text = needruby.ToString();
                m_upNeedRubyMoneyText.text = control.myruby.ToString();
                m_needRubyMoney.SetActive(true);
                m_titletext.text = LanguageTools.GetText(1008);
            }
            else
            {
                m_needRubyMoney.SetActive(false);
            }
        }

        private void VIPDesc(bool isshow)
        {
            if (isshow)
            {
                m_vipDesc.SetActive(true);
                m_titletext.text = LanguageTools.GetText(2206);
            }
            else
            {
                m_vipDesc.SetActive(false);
            }
        }
    }
}
