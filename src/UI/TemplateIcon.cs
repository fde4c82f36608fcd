using UnityEngine;

namespace UI
{
	/// <summary>
	/// An icon in a frame: the frame's sprite (e.g. "UI_hero_kuang_1", by quality) and the icon's.
	/// </summary>
	public class TemplateIcon : MonoBehaviour
	{
		public UISprite m_frame;
		public UISprite m_icon;

		public void Init(string frame, string icon)
		{
			m_frame.spriteName = frame;
			m_icon.spriteName = icon;
		}
	}
}
