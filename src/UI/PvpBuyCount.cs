/*
 * Shows a popup for buying extra arena attempts. Init asks the server for the discount state of
 * entry 17, and the reply turns the stored count into a price: the price is shown as "x" plus the
 * number and kept in needRuby. Confirming sends the buy request. On success the window closes, the
 * local ruby total drops by needRuby, the arena purchase counter rises by one, and the owning Pvp
 * view is reset to a fightable state and entered again. Init must run before OnBuyCount, so that
 * count, PVPself and needRuby are set.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;

namespace UI
{
    public class PvpBuyCount : MonoBehaviour
    {
        public TweenAlpha IntroduceBg;
        public TweenScale popupWindow;

        public UILabel rubyText;

        /// <summary>
        /// Set only in activityhandle and subtracted from the ruby total when a purchase succeeds.
        /// </summary>
        public int needRuby;       //需要的钻石数量

        /// <summary>
        /// Discount multiplier parsed from the server reply and applied to count.
        /// </summary>
        double proportion;

        public Pvp PVPself;        //pvp脚本

        //初始化
        public int count = 0;
        public void Init(int BuyCount, Pvp self)
        {
            CSGetDiscountState getDiscountState = new CSGetDiscountState();
            getDiscountState.mid = 17;
            // The reply is handled by activityhandle, which reads count to compute the price and
            // then opens the popup.
            NetManager.Instance.SendHttp(10269, getDiscountState, new NetWork.Layer.HttpHandler(activityhandle), true);

            count = BuyCount;
            PVPself = self;
        }

        void activityhandle(NetWork.Layer.Packet packet, bool result)
        {
            if (!result)
            {
                // On a failed request the popup stays hidden and needRuby keeps whatever value it
                // had before.
                return;
            }
            SCGetDiscountState sCGetDiscountState = (SCGetDiscountState)packet.PBody;

            string discountstr = sCGetDiscountState.discount.ToString();

            // Keeps at most the first four characters of the discount text, e.g. 1.25 stays 1.25
            // but 1.255 becomes 1.25; shorter values, such as 10, stay whole.
            if (discountstr.Length > 3)
            {
                proportion = double.Parse(discountstr.Substring(0, 4));
            }
            else if (discountstr.Length == 3)
            {
                proportion = double.Parse(discountstr.Substring(0, 3));
            }
            else
            {
                proportion = double.Parse(discountstr);
            }

            // Example: count 20 with a proportion of 1.5 shows x30 and sets needRuby to 30. The
            // int cast truncates, so 7 × 1.25 = 8.75 gives 8.
            gameObject.SetActive(true);
            //显示几倍
            rubyText.text = "x" + (int)(count * proportion);

            Open();
            //购买的活动倍数计算
            needRuby = (int)(count * proportion);
        }
        //开启窗口
        public void Open()
        {
            this.popupWindow.PlayForward();
        }

        //关闭窗口
        public void Close()
        {
            this.popupWindow.PlayReverse();
        }

        /// <summary>
        /// 确认购买
        /// </summary>
        public void OnBuyCount()
        {
            CSBuyArenaTimes busArenaTimes = new CSBuyArenaTimes();
            // The request carries no fields; the price charged locally is the needRuby worked out
            // in activityhandle.
            NetManager.Instance.SendHttp(10106, busArenaTimes, new NetWork.Layer.HttpHandler(OnBuyCountCallback), true);
        }

        /// <summary>
        /// 确认购买返回函数
        /// </summary>
        /// <param name="packet"></param>
        /// <param name="result"></param>
        public void OnBuyCountCallback(NetWork.Layer.Packet packet, bool result)
        {
            if (result)
            {
                Close();

                // Deducts the price from the ruby total held in StaticData.
                StaticData.LoginUserInfo.AddRuby(-needRuby);            //扣除钻石数量

                PVPself.FightObj.SetActive(true);
                PVPself.DefenseObj.SetActive(false);
                PVPself.FightingObj.SetActive(false);
                PVPself.SetFightable(true);
                // Clears the attack counter and switches the Pvp panels to the fight view before
                // IntoPvp runs.
                PVPself.attackCnt = 0;
                StaticData.LoginUserInfo.VipArenaBuyTime++;
                PVPself.IntoPvp();
            }
        }
    }
}
