/*
 * Shows an equipment's frame, icon and count. While pressed, it displays the description popup for
 * the equipment with this ID, 20 units below the icon, and hides it on release.
 */
using UnityEngine;

namespace UI
{
	public class EquipIcon : MonoBehaviour
	{
		public UISprite Icon_Frame;

		public UISprite Icon_Icon;

		public UILabel Icon_Num;

		public int ID;

		public bool is_Show;

		public void Init(string frameName, string iconName, int num)
		{
			Icon_Icon.spriteName = iconName;
			Icon_Frame.spriteName = frameName;
			// The [ffffff]…[-] wrapper is NGUI colour markup, so the count renders white.
			Icon_Num.text = "[ffffff]" + num + "[-]";
		}

		private void OnPress(bool isPressed)
		{
			if (isPressed)
			{
				is_Show = true;
				DescManager.instance.CallItemDesc(base.gameObject.transform, new Vector3(0f, -20f, 0f), UIEquipment.GetEquipById(ID));
			}
			else
			{
				is_Show = false;
				DescManager.instance.HideDesc();
			}
		}

		private void OnClick()
		{
			Debug.Log("OnClick This !!!!!!! ID=" + ID);
		}
	}
}
