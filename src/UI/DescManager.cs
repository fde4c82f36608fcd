using UnityEngine;

namespace UI
{
	/// <summary>
	/// The tooltip a pressed icon shows: a hero's or a goods item's name beside the icon, at the anchor
	/// offset from it; one tooltip at a time.
	/// </summary>
	public class DescManager
	{
		public static DescManager instance = new DescManager();

		/// <summary>
		/// The tooltip's text and its place, while one is shown (null text when none).
		/// </summary>
		public string descText { get; private set; }

		public Vector3 descPos { get; private set; }

		public void CallHeroDesc(Transform icon, Vector3 anchor, SimpleHeroInfo info)
		{
			Show(icon, anchor, info.name);
		}

		public void CallItemDesc(Transform icon, Vector3 anchor, UIEquipment equipment)
		{
			Show(icon, anchor, equipment.name);
		}

		public void HideDesc()
		{
			descText = null;
		}

		private void Show(Transform icon, Vector3 anchor, string text)
		{
			descText = text;
			descPos = icon.position + anchor;
			Debug.Log("Desc: " + text);
		}
	}
}
