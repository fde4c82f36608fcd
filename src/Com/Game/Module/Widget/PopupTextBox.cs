/*
 * Shows a text, waits one second, then fades the popup's alpha from 1 to 0 with its TweenAlpha;
 * OnTweenAlphaDone destroys the whole popup.
 */
using System.Linq;
using UnityEngine;

namespace Com.Game.Module.Widget
{
	public class PopupTextBox : MonoBehaviour 
	{
		public GameObject m_Text;

		public void Init(string msg)
		{
			m_Text.GetComponent<UILabel>().text = msg;
			Invoke("StartTween",1.0f);
		}

		void StartTween()
		{
			GetComponent<TweenAlpha>().from = 1;
			GetComponent<TweenAlpha>().to = 0;
			GetComponent<TweenAlpha>().ResetToBeginning();
			GetComponent<TweenAlpha>().enabled = true;
		}
		
		public void OnTweenAlphaDone()
		{
			Destroy(gameObject);
		}
	}
}
