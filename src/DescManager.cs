using UI;
using UnityEngine;

/// <summary>
/// Shows the hero or item details popup beside the icon held down, and hides it on release.
/// </summary>
public class DescManager : MonoBehaviour
{
	public static DescManager instance;

	public HeroDesc heroDesc;

	public ItemDesc itemDesc;

	/// <summary>
	/// The page shown holds the manager of its popups.
	/// </summary>
	private void OnEnable()
	{
		instance = this;
	}

	public void CallHeroDesc(Transform target, Vector3 offset, SimpleHeroInfo info)
	{
		HideDesc();
		Place(heroDesc.transform, target, offset);
		heroDesc.gameObject.SetActive(true);
		heroDesc.Init(info);
	}

	/// <summary>
	/// An icon with no goods (an empty slot) shows nothing.
	/// </summary>
	public void CallItemDesc(Transform target, Vector3 offset, UIEquipment equip)
	{
		HideDesc();
		if (equip == null)
		{
			return;
		}
		Place(itemDesc.transform, target, offset);
		itemDesc.gameObject.SetActive(true);
		itemDesc.Init(equip);
	}

	/// <summary>
	/// Hides the popups this page has (a page may hold only one of the two).
	/// </summary>
	public void HideDesc()
	{
		if (heroDesc != null)
		{
			heroDesc.gameObject.SetActive(false);
		}
		if (itemDesc != null)
		{
			itemDesc.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Puts the popup at the target's place, moved by the offset; the popup then keeps itself inside its panel.
	/// </summary>
	private static void Place(Transform popup, Transform target, Vector3 offset)
	{
		popup.position = target.position;
		popup.localPosition = popup.localPosition + offset;
	}
}
