/*
 * Single-button box that passes its click to a listener supplied by the caller and never closes
 * itself. Click throws NullReferenceException if Init was never given a listener.
 */
using UnityEngine;
namespace Com.Game.Module.Widget
{
    public class MessageBoxDelegateCtrl : MonoBehaviour
    {
		public delegate void ClickListener(); 
		private ClickListener m_clickListener;
        public UILabel m_tip;
        public GameObject m_GotoButton;
        public UILabel gotoLable;

		void OnEnable()
		{
			gotoLable.text = LanguageTools.GetText(2010);
		}
		
        public void Init(string msg, ClickListener l)
        {
            m_tip.text = msg;
            m_clickListener = l;
        }

        public void Click()
        {
            m_clickListener();
        }
	}
}
