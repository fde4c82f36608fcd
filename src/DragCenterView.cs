/*
 * Sums the drag deltas received between press and release. On release it passes the total to the
 * parent SelectMap's DragOver, and the total restarts at zero on each press.
 */
using UnityEngine;

public class DragCenterView : MonoBehaviour
{
	public UI.SelectMap selectMapRef;

	private bool isdraging;

	private Vector3 mLimitLeft;

	private Vector3 mLimitRight;

	private Vector3 nowValue;

	private void Start()
	{
		if (selectMapRef == null)
		{
			selectMapRef = NGUITools.FindInParents<UI.SelectMap>(base.transform);
		}
	}

	private void OnPress(bool isPressed)
	{
		isdraging = isPressed;
		if (isPressed)
		{
			nowValue = Vector3.zero;
		}
		else
		{
			selectMapRef.DragOver(nowValue);
		}
	}

	private void OnDrag(Vector2 dragV2)
	{
		if (isdraging)
		{
			nowValue += new Vector3(dragV2.x, dragV2.y);
		}
	}
}
