/*
 * Controller for the single-button message box. Init sets the text and the reconnect flag; Click
 * then either resends the timed-out request and closes the box, or just closes it.
 */
using UnityEngine;

namespace Com.Game.Module.Widget
{
	public class MessageBoxController : MonoBehaviour 
	{
		public UILabel m_MessageLabel;
		public GameObject m_ConfirmButton;
		public UILabel confirmLable;
		
		public bool isReconnect = false;
		
		void OnEnable()
		{
			confirmLable.text = LanguageTools.GetText(2010);
		}
		
		public void Init(string msg,bool isReconnect)
		{
			m_MessageLabel.text = msg;
			this.isReconnect = isReconnect;
		}
		
		public void Click()
		{
			if(isReconnect)
			{
				NetManager.Instance.HttpTimeOutResend();
				Destroy(this.gameObject);
		 	}
			else
			{			
				Destroy(this.gameObject);
			}
		}
		

	}
}
