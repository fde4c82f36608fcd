using UnityEngine;

namespace UI
{
	/// <summary>
	/// The page of one mail (option "id=&lt;mail id&gt;"): opening it reads the mail; its buttons take
	/// the attachments into the player's purse and bag, and delete the mail from the mailbox
	/// (mailitem is the mailbox's row of it).
	/// </summary>
	public class MailContent : Page
	{
		public UILabel mailcontent_title;
		public UILabel mailcontent_sender;
		public UILabel mailcontent_date;
		public UILabel mailcontent_text;
		public UIGrid mailcontent_annexgrid;
		public GameObject mailcontent_annex;
		public GameObject mailcontent_getbutton;

		public MailItem mailitem;

		private UIMail mail;

		protected override void DoOpen()
		{
			mail = UIMail.GetMail(int.Parse(optionParams["id"]));
			mail.mailIsRead = true;
			mailcontent_title.text = mail.mailTitle;
			mailcontent_sender.text = mail.sendName;
			mailcontent_date.text = mail.mailDate;
			mailcontent_text.text = mail.mailText;
			foreach (UIAnnex annex in mail.mailAnnexes)
			{
				GameObject item = Instantiate(mailcontent_annex) as GameObject;
				item.SetActive(true);
				mailcontent_annexgrid.AddChild(item.transform);
				item.GetComponent<RewardListItem>().Init(annex.classId, annex.objId, annex.propId, annex.num);
			}
			mailcontent_getbutton.SetActive(!mail.mailIsGet && mail.mailAnnexes.Count > 0);
		}

		/// <summary>
		/// Takes the attachments, once.
		/// </summary>
		public void OnClickGet()
		{
			if (mail.mailIsGet)
			{
				return;
			}
			foreach (UIAnnex annex in mail.mailAnnexes)
			{
				annex.GiveToPlayer();
			}
			mail.mailIsGet = true;
			mailcontent_getbutton.SetActive(false);
			Debug.Log("Mail " + mail.mailId + " attachments taken: gold " + StaticData.LoginUserInfo.localMoney + ", diamonds " + StaticData.LoginUserInfo.localGold + ", goods kinds " + StaticData.Goods.Count);
		}

		public void OnClickDelete()
		{
			mail.mailIsDel = true;
			Close();
			NGUITools.FindInParents<MailBox>(mailitem.transform).DeleteMail(mail.mailId);
		}

		public void OnClickClose()
		{
			Close();
			mailitem.Init(mail.mailId);
		}
	}
}
