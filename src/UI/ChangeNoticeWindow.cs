/*
 * Edits the union notice text, and the input is cleared each time the window is enabled.
 * Confirming sends the text through UnionData.AskChangeGroupNotice. The reply handler copies the
 * input into the shared union description, shows a message, hides the window and refreshes the
 * group page when it is the current page.
 */
using UnityEngine;
using Com.Game.Module.Widget;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;

namespace UI
{
    public class ChangeNoticeWindow : MonoBehaviour
    {
        public GameObject changeNoticeWindowLabel;
        public GameObject changeNoticeInput;
        public GameObject changeNoticeButton;
        public GameObject changeNoticeWindowCancelLabel;
        public GameObject changeNoticeWindowConfirmLabel;
        public GameObject changeNoticeButtonLabel;

		void Start ()
		{
		    changeNoticeWindowLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4225);
            changeNoticeWindowCancelLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4021);
            changeNoticeButtonLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4001);
		}

        private void OnEnable()
        {
            // Clearing here rather than in Start resets the input on every reopen, not only on the
            // first.
            changeNoticeInput.GetComponent<UIInput>().value = string.Empty;
        }

        public void OnConfirmClick()
        {
            string noticeText = changeNoticeInput.GetComponent<UIInput>().value;
            UnionData.AskChangeGroupNotice(noticeText, OnChangeNoticeCallBack);
        }

        private void OnChangeNoticeCallBack(Packet packet, bool success)
        {
            if (success)
            {
                // The value is read from the input again at reply time rather than taken from the
                // text sent with the request.
                StaticData.unionData.unionData.unionDesc = changeNoticeInput.GetComponent<UIInput>().value;
                BoxManager.CreateMsgBox(LanguageTools.GetText(4237));
            }
            // The window closes whether or not the change succeeded; only the stored text and the
            // message depend on success.
            this.gameObject.SetActive(false);

            // Only a current page that has a GroupPage component is refreshed.
            if (PageManager.GetInstance().CurShowPage.GetComponent<GroupPage>() != null)
            {
                PageManager.GetInstance().CurShowPage.GetComponent<GroupPage>().Refresh();
            }
        }

        public void OnCancelClick()
        {
            this.gameObject.SetActive(false);
        }

	}
}
