/*
 * Two-button box whose Init overloads all lead into the five-argument form. That form sets the
 * message, stores the callback and binds both buttons through UIEventListener. Each click reports
 * true or false to the callback and leaves the box open.
 */
using UnityEngine;
namespace Com.Game.Module.Widget
{
	public class MessageBoxWidth2BtnController : MonoBehaviour
	{
		public UILabel m_MessageLabel;
		public GameObject m_LeftButton;
		public GameObject m_RightButton;
		
		public UILabel m_LeftButtonLabel;
		public UILabel m_RightButtonLabel;
		
		BoxManager.MessageBoxDelegate m_OnClick;
		
		public void Init(string message,string leftButtonText,string rightButtonText,bool isNeedReverseButtonText,BoxManager.MessageBoxDelegate call)
		{			
			m_MessageLabel.text = message;
			m_OnClick = call;			
			// Reversing moves both the text and the role. The left button then shows
			// rightButtonText and cancels, and the right button shows leftButtonText and confirms.
			// For example, ("OK","No") reads No|OK, with OK still confirming.
			if(isNeedReverseButtonText)
			{
				m_LeftButtonLabel.text = rightButtonText;
				m_RightButtonLabel.text = leftButtonText;
				UIEventListener.Get(m_RightButton).onClick = OnConfirmClick;
				UIEventListener.Get(m_LeftButton).onClick = OnCancelClick;
			}
			else
			{
				m_LeftButtonLabel.text = leftButtonText;
				m_RightButtonLabel.text = rightButtonText;

				UIEventListener.Get(m_RightButton).onClick = OnCancelClick;
				UIEventListener.Get(m_LeftButton).onClick = OnConfirmClick;
			}
		}
		
		public void Init(string message,string leftButtonText,string rightButtonText,BoxManager.MessageBoxDelegate call)
		{
			Init(message,leftButtonText,rightButtonText,false,call);
		}
		
		public void Init(string message, BoxManager.MessageBoxDelegate call)
		{
			Init(message, LanguageTools.GetText(2010),LanguageTools.GetText(4001),call);


		}
		
		public void OnConfirmClick(GameObject go)
		{			
			m_OnClick(true);
		}
		
		public void OnCancelClick(GameObject go)
		{		
			m_OnClick(false);
		}
	}
}
