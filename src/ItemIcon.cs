/*
 * Configures an item icon's sprites and layering. The fragment overload toggles the frame and the
 * big icon, then calls the four-argument Init. That Init sets sprite names, fixes depths (frame
 * and big icon 202, icon 203), can make the frame fully transparent and shows or hides the
 * background. The five-argument Init adds a content label at depth 205.
 */
using UnityEngine;

public class ItemIcon : MonoBehaviour
{
	public GameObject PerformGo;

	public UIAtlas itemAtlas;

	public GameObject Icon_Bg;

	public UISprite Icon_Icon;

	private UILabel _contentLabel;

	public UISprite Icon_Frame;

	public UILabel nameLabel;

	public UISprite BigIcon;

	public void SetName(string name)
	{
		nameLabel.gameObject.SetActive(true);
		nameLabel.text = name;
	}

	public virtual void Init(string iconName, string frameName, bool isFragment)
	{
		if (isFragment)
		{
			if (frameName != null)
			{
				Icon_Frame.gameObject.SetActive(false);
			}
			if (BigIcon != null)
			{
				BigIcon.gameObject.SetActive(true);
			}
		}
		else
		{
			if (frameName != null)
			{
				Icon_Frame.gameObject.SetActive(true);
			}
			if (BigIcon != null)
			{
				BigIcon.gameObject.SetActive(false);
			}
		}
		// isNoColor is always false and SwitchIcon always true here, so the frame keeps its colour
		// and the background is shown.
		Init(iconName, frameName, false, true);
	}

	public virtual void Init(string iconName, string frameName, bool isNoColor, bool SwitchIcon)
	{
		Icon_Frame.spriteName = frameName;
		Icon_Icon.spriteName = iconName;
		if (BigIcon != null)
		{
			BigIcon.spriteName = frameName;
			BigIcon.depth = 202;
		}
		Icon_Frame.depth = 202;
		if (isNoColor)
		{
			Icon_Frame.color = new Color(0f, 0f, 0f, 0f);
		}
		Icon_Icon.depth = 203;
		if (SwitchIcon)
		{
			Icon_Bg.SetActive(true);
		}
		else if (Icon_Bg != null)
		{
			Icon_Bg.SetActive(false);
		}
	}

	public virtual void Init(string titleName, string frameName, string content, bool needBg, bool needStar)
	{
		// needBg is passed as isNoColor and needStar as SwitchIcon, in that order.
		Init(titleName, frameName, needBg, needStar);
		_contentLabel = PerformGo.GetComponent<UILabel>();
		_contentLabel.text = content;
		_contentLabel.depth = 205;
	}

	public void SetFrame(string path)
	{
	}

	public void SetIcon(string path, bool isFragment = false)
	{
	}
}
