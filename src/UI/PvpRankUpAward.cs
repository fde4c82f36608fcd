/*
 * Popup shown after a rank gain. Opening replays the scale tween from its start, fills the labels
 * from shared StaticData values and then places the buttons. Closing reverses the tween, sets
 * those values back to zero and deactivates the object 0.3 seconds later.
 */
using UnityEngine;
using Com.Game.Module.Widget;

namespace UI
{
    public class PvpRankUpAward  : MonoBehaviour
    {
        public TweenScale TweenScale;           //动画
        public UILabel title_Label;             //label_1排名
        public UILabel title_Label_2;           //label_2排名后转为新排名

        public UILabel title_Label_3;           //label_3金币num
        public UILabel title_Label_4;           //label_4钻头num　
        public GameObject ConfirmBTN;           //确定按钮
        public GameObject ShareBTN;             //分享按钮

        //打开窗口
        public void OpenRankUpAward()
        {
            // Resetting first makes the tween run from its start, even if an earlier opening left
            // it at its end.
            TweenScale.ResetToBeginning();
            TweenScale.PlayForward();

            //设置内容
            title_Label.text = StaticData.awardRank.ToString();
            // Shows the sum of the two values. For example, offcialRankMin 5 and awardRank 120
            // give 125.
            title_Label_2.text = (StaticData.offcialRankMin + StaticData.awardRank) + string.Empty;
            title_Label_3.text = "  " + StaticData.offcialRankMin;
            title_Label_4.text = StaticData.OrdinaryCash.ToString();

            ResetBtnPosition();
        }

        //返回按钮关闭
        public void CloseRankUpAward()
        {
            TweenScale.PlayReverse();
            // Invoke finds the method by its name string, so renaming HideRankAward would stop the
            // delayed hide.
            Invoke("HideRankAward", 0.3f);

            //清空奖励的领取数据
            StaticData.OrdinaryCash = 0;
            StaticData.offcialRankMin = 0;
            StaticData.awardRank = 0;
                
        }

        //关闭动画结束后关闭窗口
        private void HideRankAward()
        {
            gameObject.SetActive(false);
        }

        public void MomoShare()
        {
            BoxManager.MomoShare(ShareBoxCtrl.MomoShareType.pvpBestHis, string.Empty);
        }

        /// <summary>
        /// 重新设置两个按钮的布局
        /// </summary>
        private void ResetBtnPosition()
        {
            // Only these three channels show the share button. The two buttons then sit 120 units
            // either side of the centre; otherwise the confirm button is centred on its own.
            if (SDKTools.platformID == EChannel.TW_Betta ||
                SDKTools.platformID == EChannel.KR_Test ||
                SDKTools.platformID == EChannel.DEBUG
                )  
            {
                ConfirmBTN.transform.localPosition = new Vector3(-120, 0, 0);
                ConfirmBTN.SetActive(true);

                ShareBTN.transform.localPosition = new Vector3(120, 0, 0);
                ShareBTN.SetActive(true);
            }
            else
            {
                ConfirmBTN.transform.localPosition = Vector3.zero;
                ConfirmBTN.SetActive(true);

                ShareBTN.SetActive(false);
            }

        }
    }
}
