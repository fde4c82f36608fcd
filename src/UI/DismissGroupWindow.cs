/*
 * Confirms disbanding the player's union by checking the shared union data. With authorized
 * function 5 and a union at level 1, it asks the server to dismiss. With function 5 at any other
 * level, or without function 5, it shows one of two popups and closes. A successful reply clears
 * local membership, closes the window and refreshes the group page when it is current.
 */
using UnityEngine;
using Com.Game.Module.Widget;
using NetWork.Layer;


namespace UI
{
    public class DismissGroupWindow : MonoBehaviour
    {
        public GameObject dismissGroupWindowLabel;

		// Use this for initialization
		void Start ()
		{
		    dismissGroupWindowLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4266);
		}
		
		// Update is called once per frame
		void Update () {
		
		}
        /// <summary>
        /// 点击确认解散按钮
        /// </summary>
        public void OnConfirmButtonClick()
        {
            //权限判断  解除权限list中包含该权限
            if (StaticData.unionData.unionAuthorizedFunctions.Contains(5) && StaticData.unionData.unionData.unionLv == 1)
            {
                // Both conditions are required, and the window stays open until the reply.
                UnionData.AskDismissUnion(DismissUnionCallBack);
            }
            else if (StaticData.unionData.unionAuthorizedFunctions.Contains(5))
            {
                // Reached when function 5 is held but unionLv is not 1.
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(4267));
                gameObject.SetActive(false);
            }
            else
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(4236));
                gameObject.SetActive(false);
            }
            
        }
        /// <summary>
        /// 点击取消解散按钮
        /// </summary>
        public void OnCancelButtonClick()
        {
            this.gameObject.SetActive(false);
        }

        private void DismissUnionCallBack(Packet packet, bool success)
        {
            // On failure the window stays open and no data changes.
            if (success)
            {

                // Membership is cleared before the group page refresh, so that page reads the
                // state after the exit.
                StaticData.unionData.exitUnion();

                this.gameObject.SetActive(false);

                if (PageManager.GetInstance().CurShowPage.GetComponent<GroupPage>() != null)
                {
                    PageManager.GetInstance().CurShowPage.GetComponent<GroupPage>().Refresh();
                }
            }
        }
  
	}
}
