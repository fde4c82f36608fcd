/*
 * Holds references to a tip prefab's label and play objects. GetLittleGuardTip returns the
 * component on the prefab asset loaded from Resources, not on a scene instance.
 */
using UnityEngine;

public class LittleGuardTipKit : MonoBehaviour
{
	public UILabel tipContent;

	public GameObject Play1;

	public GameObject Play2;

	public GameObject Play3;

	public GameObject PlayFrame;

	public static LittleGuardTipKit GetLittleGuardTip()
	{
		GameObject prefab = Resources.Load("UI/Guard/littleTip") as GameObject;
		return prefab.GetComponent<LittleGuardTipKit>();
	}
}
