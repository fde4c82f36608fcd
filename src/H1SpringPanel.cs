/*
 * Replaces SpringPanel's movement with an NGUI spring that doubles its strength once the per-frame
 * step gets short. Each frame it offsets the panel's clip region opposite to the move and
 * refreshes any scroll view's scrollbars.
 */
using UnityEngine;

public class H1SpringPanel : SpringPanel
{
	private Transform mTrans;

	private UIPanel mPanel;

	private UIScrollView mScroll;

	private void Start()
	{
		mPanel = GetComponent<UIPanel>();
		mScroll = GetComponent<UIScrollView>();
		mTrans = base.transform;
	}

	protected override void AdvanceTowardsPosition()
	{
		float deltaTime = RealTime.deltaTime;
		bool finished = false;
		Vector3 localPosition = mTrans.localPosition;
		Vector3 next = NGUIMath.SpringLerp(mTrans.localPosition, target, strength, deltaTime);
		// A squared step under 100 means a step shorter than 10 units. The doubled strength then
		// speeds up the slow tail of the motion.
		if ((next - localPosition).sqrMagnitude < 100f)
		{
			next = NGUIMath.SpringLerp(mTrans.localPosition, target, strength * 2f, deltaTime);
		}
		// Within 1 unit of the target, the position snaps onto it, the component disables itself
		// and onFinished fires once.
		if ((next - target).sqrMagnitude < 1f)
		{
			next = target;
			base.enabled = false;
			finished = true;
		}
		mTrans.localPosition = next;
		Vector3 moved = next - localPosition;
		Vector2 clipOffset = mPanel.clipOffset;
		clipOffset.x -= moved.x;
		clipOffset.y -= moved.y;
		mPanel.clipOffset = clipOffset;
		if (mScroll != null)
		{
			mScroll.UpdateScrollbars(false);
		}
		if (finished && onFinished != null)
		{
			current = this;
			onFinished();
			current = null;
		}
	}
}
