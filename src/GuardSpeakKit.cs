/*
 * Holds references to a speech-bubble prefab's parts. SetDirection shows exactly one of the left
 * and right textures, and ClickGirl forwards to onGirlClick when it is set.
 */
using UnityEngine;

public class GuardSpeakKit : MonoBehaviour
{
	public delegate void GirlClick();

	public GirlClick onGirlClick;

	public UITexture guardGirlSpeakL;

	public UITexture guardGirlSpeakR;

	public UILabel labSpeak;

	public UISprite ItemPanelBG;

	public void ClickGirl()
	{
		if (onGirlClick != null)
		{
			onGirlClick();
		}
	}

	/// <summary>
	/// The returned component belongs to the loaded prefab asset, not to an instance in the scene.
	/// </summary>
	public static GuardSpeakKit GetGuardSpeak()
	{
		GameObject prefab = Resources.Load("UI/Guard/GuardSpeek") as GameObject;
		return prefab.GetComponent<GuardSpeakKit>();
	}

	public void SetDirection(bool left)
	{
		if (left)
		{
			guardGirlSpeakL.gameObject.SetActive(true);
			guardGirlSpeakR.gameObject.SetActive(false);
		}
		else
		{
			guardGirlSpeakL.gameObject.SetActive(false);
			guardGirlSpeakR.gameObject.SetActive(true);
		}
	}
}
