using UnityEngine;

namespace UI
{
    /// <summary>
    /// The popup that ends the PVP cool-down for rubies.
    /// </summary>
    public class PvpResetTimer : MonoBehaviour
    {
        public TweenScale popupWindow;      //弹窗
        public UILabel rubyText;            //需要的钻石数量

        public int needRuby;
        public Pvp PVPself;                 //pvp脚本

        public void Init(int cost, Pvp self)
        {
            needRuby = cost;
            PVPself = self;
            gameObject.SetActive(true);
            rubyText.text = "x" + cost;
            popupWindow.PlayForward();
        }

        /// <summary>
        /// 确认跳过冷却: pays and clears the count, so the page shows the fight buttons again.
        /// </summary>
        public void OnResetTimer()
        {
            popupWindow.PlayReverse();
            if (StaticData.LoginUserInfo.AddRuby(-needRuby))
            {
                PVPself.lastTime = 0;
            }
        }

        //关闭窗口
        public void Close()
        {
            popupWindow.PlayReverse();
        }
    }
}
