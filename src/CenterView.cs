/*
 * Scrolls a horizontally laid out CenterGrid so that one cell sits at the view's origin, by
 * springing this object's x to minus index times cellSizeX through CenterSpring. Targets come
 * either as an index or as a drag direction. A drag steps one cell left or right, stops at both
 * ends and reports the new index through onDragFinish.
 */
using UnityEngine;

public class CenterView : MonoBehaviour
{
	public delegate void OnDragFinish(int index);

	public CenterGrid grid;

	public float strenth;

	private int itemSize;

	private int curIndex;

	public OnDragFinish onDragFinish;

	public AnimationCurve curve = new AnimationCurve(new Keyframe(0f, 0f, 0f, 0f), new Keyframe(1f, 1f, 0f, 1f));

	private void Start()
	{
		curIndex = 0;
		if (grid == null)
		{
			grid = base.gameObject.GetComponentsInChildren<CenterGrid>()[0];
		}
	}

	public void CenterNow(int index)
	{
		if (index >= grid.gridNum || index < 0)
		{
			return;
		}
		// Strength 0 makes CenterSpring finish on its first update, so this jumps rather than
		// animates. Index 3 with cellSizeX 100 targets x -300.
		CenterSpring.Begin(base.gameObject, new Vector3(0f - grid.cellSizeX * (float)index, base.transform.localPosition.y, 0f), curve, 0f);
		curIndex = index;
	}

	public void Center(int index)
	{
		if (index >= grid.gridNum || index < 0)
		{
			return;
		}
		CenterSpring.Begin(base.gameObject, new Vector3(0f - grid.cellSizeX * (float)index, base.transform.localPosition.y, 0f), curve, strenth);
		curIndex = index;
	}

	public void Center(Vector3 dentaVec)
	{
		// A leftward drag (negative x) advances to the next cell; any other x, including 0, goes
		// back one.
		if (dentaVec.x < 0f)
		{
			CenterRight();
		}
		else
		{
			CenterLeft();
		}
	}

	private void CenterLeft()
	{
		if (curIndex <= 0)
		{
			return;
		}
		CenterSpring.Begin(base.gameObject, new Vector3(0f - grid.cellSizeX * (float)(--curIndex), base.transform.localPosition.y, 0f), curve, strenth);
		onDragFinish(curIndex);
	}

	private void CenterRight()
	{
		if (curIndex >= grid.gridNum - 1)
		{
			return;
		}
		CenterSpring.Begin(base.gameObject, new Vector3(0f - grid.cellSizeX * (float)(++curIndex), base.transform.localPosition.y, 0f), curve, strenth);
		onDragFinish(curIndex);
	}
}
