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
		bool flag = false;
		Vector3 localPosition = mTrans.localPosition;
		Vector3 vector = NGUIMath.SpringLerp(mTrans.localPosition, target, strength, deltaTime);
		// Steps under 10 units per frame use double strength, so the last stretch closes faster.
		if ((vector - localPosition).sqrMagnitude < 100f)
		{
			vector = NGUIMath.SpringLerp(mTrans.localPosition, target, strength * 2f, deltaTime);
		}
		// Within one unit of the target the panel snaps and stops.
		if ((vector - target).sqrMagnitude < 1f)
		{
			vector = target;
			base.enabled = false;
			flag = true;
		}
		mTrans.localPosition = vector;
		Vector3 vector2 = vector - localPosition;
		Vector2 clipOffset = mPanel.clipOffset;
		clipOffset.x -= vector2.x;
		clipOffset.y -= vector2.y;
		mPanel.clipOffset = clipOffset;
		if (mScroll != null)
		{
			mScroll.UpdateScrollbars(false);
		}
		if (flag && onFinished != null)
		{
			current = this;
			onFinished();
			current = null;
		}
	}
}
