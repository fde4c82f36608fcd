using UnityEngine;

namespace UI
{
	/// <summary>
	/// An icon in a frame: the frame sprite (bg) and the icon sprite over it (mask).
	/// </summary>
	public class TemplateIcon : MonoBehaviour
	{
		public UISprite bg;

		public UISprite mask;

		public void Init(string frameSprite, string iconSprite)
		{
			bg.spriteName = frameSprite;
			mask.spriteName = iconSprite;
		}
	}
}
