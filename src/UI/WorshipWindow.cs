using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;

namespace UI
{
    /// <summary>
    /// The guild's worship window: the worships left today and the gold that the worships of the
    /// others have brought (op 10190), taken with the reward button (op 10188) and shown in
    /// GetWorshipRewardWindow.
    /// </summary>
    public class WorshipWindow : MonoBehaviour
    {
        public UILabel timesLabel;
        public UILabel rewardLabel;
        public GetWorshipRewardWindow rewardWindow;

        public void Show()
        {
            gameObject.SetActive(true);
            UnionData.AskWorshipInfo(WorshipInfoCallBack);
        }

        private void WorshipInfoCallBack(Packet packet, bool success)
        {
            if (success)
            {
                StaticData.unionData.SetWorShipTimeInfo((SCGetWorshipInfo)packet.PBody);
                Refresh();
            }
        }

        private void Refresh()
        {
            timesLabel.text = (StaticData.unionData.todayTotalWorshipTimes - StaticData.unionData.haveWorshipTimes).ToString();
            rewardLabel.text = StaticData.unionData.haveRewardCopper.ToString();
        }

        public void OnGetRewardButtonClick()
        {
            UnionData.AskWorshipReward(WorshipRewardCallBack);
        }

        private void WorshipRewardCallBack(Packet packet, bool success)
        {
            if (success)
            {
                int amount = StaticData.unionData.haveRewardCopper;
                StaticData.unionData.GetWorShipReward();
                rewardWindow.Show(amount);
                Refresh();
            }
        }

        public void OnCloseBtnClick()
        {
            gameObject.SetActive(false);
        }
    }
}
