/*
 * Tweens a target's scale up by pressedScale while pressed and back to its recorded rest scale on
 * release. Disabling the component resets and stops any scale tween on the target.
 */
using UnityEngine;

public class CellScale : MonoBehaviour
{
	public Transform target;

	public Vector3 pressedScale = new Vector3(1.05f, 1.05f, 1.05f);

	public float duration = 0.2f;

	private Vector3 defaultScale;

	private bool mStarted;

	private void Start()
	{
		if (!mStarted)
		{
			mStarted = true;
			if (target == null)
			{
				target = base.transform;
			}
			defaultScale = target.localScale;
		}
	}

	private void OnDisable()
	{
		if (mStarted && !(target == null))
		{
			TweenScale component = target.GetComponent<TweenScale>();
			if (component != null)
			{
				component.from = defaultScale;
				component.enabled = false;
			}
		}
	}

	/// <summary>
	/// A press can arrive before Start has run, so Start is called here to record defaultScale. The
	/// pressed size is defaultScale scaled component-wise: (2,2,2) times 1.05 gives (2.1,2.1,2.1).
	/// </summary>
	private void OnPress(bool isPressed)
	{
		if (base.enabled)
		{
			if (!mStarted)
			{
				Start();
			}

            TweenScale.Begin(target.gameObject,duration, isPressed ? Vector3.Scale(defaultScale, pressedScale) : defaultScale).method = UITweener.Method.EaseInOut;
		}
	}
}
