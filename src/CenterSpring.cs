/*
 * Moves this panel's local position linearly from a start point to a target over strength seconds
 * of real-time frame delta. Each frame it shifts the UIPanel clip offset by the opposite amount.
 * Begin reuses or adds the component, resets its progress and captures the current position as the
 * start. When progress reaches 1, the component disables itself and fires onFinished.
 */
using UnityEngine;

public class CenterSpring : MonoBehaviour
{
	public delegate void OnFinished();

	public static CenterSpring current;

	public Vector3 target = Vector3.zero;

	public float strength = 1f;

	public Vector3 from;

	public AnimationCurve curve;

	public OnFinished onFinished;

	private UIPanel mPanel;

	private Transform mTrans;

	public float factor;

	private void Start()
	{
		mPanel = GetComponent<UIPanel>();
		mTrans = base.transform;
	}

	private void Update()
	{
		AdvanceTowardsPosition();
	}

	protected virtual void AdvanceTowardsPosition()
	{
		// strength acts as the duration: with strength 0.5 and 0.1 s frames, factor rises by 0.2
		// per frame and arrives in five frames. Zero or negative strength jumps straight to the
		// target.
		if (strength > 0f)
		{
			factor += RealTime.deltaTime / strength;
		}
		else
		{
			factor = 1f;
		}
		bool finished = false;
		Vector3 localPosition = mTrans.localPosition;
		if (factor > 1f)
		{
			factor = 1f;
		}
		Vector3 next = (1f - factor) * from + factor * target;
		if (factor >= 1f)
		{
			next = target;
			base.enabled = false;
			finished = true;
		}
		mTrans.localPosition = next;
		// Moving the clip offset against the step keeps the clipping window fixed on screen while
		// the content slides.
		Vector3 moved = next - localPosition;
		Vector2 clipOffset = mPanel.clipOffset;
		clipOffset.x -= moved.x;
		clipOffset.y -= moved.y;
		mPanel.clipOffset = clipOffset;
		if (finished && onFinished != null)
		{
			// current is non-null only during the callback, so handlers can tell which spring
			// finished.
			current = this;
			onFinished();
			current = null;
		}
	}

	public static CenterSpring Begin(GameObject go, Vector3 pos, AnimationCurve curve, float strength)
	{
		CenterSpring centerSpring = go.GetComponent<CenterSpring>();
		if (centerSpring == null)
		{
			centerSpring = go.AddComponent<CenterSpring>();
		}
		centerSpring.target = pos;
		// Any earlier callback is dropped, so callers attach onFinished after Begin returns.
		centerSpring.onFinished = null;
		centerSpring.enabled = true;
		centerSpring.curve = curve;
		centerSpring.factor = 0f;
		centerSpring.from = go.transform.localPosition;
		centerSpring.strength = strength;
		return centerSpring;
	}
}
