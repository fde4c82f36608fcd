using UnityEngine;

namespace UI
{
    /// <summary>
    /// The popup that shows a PVP rival.
    /// </summary>
    public class PvpRivalPopup : MonoBehaviour
    {
        public TweenAlpha bgAlpha;          //背景遮挡
        public TweenScale popupWindow;      //弹窗
        public UILabel playerIdLabel;       //对手账号

        public long playerId;

        /// <summary>
        /// Opens the popup on the rival with the given player id.
        /// </summary>
        public void OnOpenPvpRivalPopup(long playerId)
        {
            this.playerId = playerId;
            playerIdLabel.text = playerId.ToString();
            bgAlpha.PlayForward();
            popupWindow.PlayForward();
        }

        //关闭窗口
        public void Close()
        {
            bgAlpha.PlayReverse();
            popupWindow.PlayReverse();
        }
    }
}
