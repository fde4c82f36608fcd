using UnityEngine;
using Battle;

#region EffectControllerKit
public class TownBtnEffect : MonoBehaviour
{
	public TweenAlpha twAlpah;
	/// <summary>
	/// Raises the press event.
	/// </summary>
	/// <param name="isPressed">If set to <c>true</c> is pressed.</param>
	public void OnPress(bool isPressed)
	{
		// Press plays the tween forward and release plays it back, so a quick tap reverses from
		// where it reached.
		if(isPressed == true)
		{
			twAlpah.PlayForward ();
		}else
		{
			twAlpah.PlayReverse ();
		}
	}
}
#endregion
