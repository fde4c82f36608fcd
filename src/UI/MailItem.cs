using UnityEngine;

namespace UI
{
	/// <summary>
	/// One row of the mailbox: the mail's title, sender and date, and a mark while it is unread; a
	/// click on it opens the mail (MailBox.OnClickMail).
	/// </summary>
	public class MailItem : MonoBehaviour
	{
		public int mailid;
		public UILabel mailitem_title;
		public UILabel mailitem_sender;
		public UILabel mailitem_date;
		public GameObject mailitem_new;

		public void Init(int mailId)
		{
			mailid = mailId;
			UIMail mail = UIMail.GetMail(mailId);
			mailitem_title.text = mail.mailTitle;
			mailitem_sender.text = mail.sendName;
			mailitem_date.text = mail.mailDate;
			mailitem_new.SetActive(!mail.mailIsRead);
			UIEventListener.Get(gameObject).onClick = NGUITools.FindInParents<MailBox>(transform).OnClickMail;
		}
	}
}
