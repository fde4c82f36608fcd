using UnityEngine;
using NetWork.Layer;

namespace UI
{
    /// <summary>
    /// Worships a guild member (op 10186) in one of the three ways of Dict_Union_Worship_Need:
    /// 0 free, 1 for gold, 2 for rubies; UnionData.WorshipDone takes its cost and gives its stamina.
    /// </summary>
    public class WorShipToOtherWindow : MonoBehaviour
    {
        private int memberId;
        private int worshipType;

        public void Show(int memberId)
        {
            this.memberId = memberId;
            gameObject.SetActive(true);
        }

        public void OnWorshipButtonClick(GameObject button)
        {
            // The button's name is the worship type.
            worshipType = System.Convert.ToInt32(button.name);
            UnionData.WorshipToPlayer(memberId, worshipType, WorshipCallBack);
        }

        private void WorshipCallBack(Packet packet, bool success)
        {
            if (success)
            {
                StaticData.unionData.WorshipDone(worshipType);
                gameObject.SetActive(false);
            }
        }

        public void OnCloseBtnClick()
        {
            gameObject.SetActive(false);
        }
    }
}
