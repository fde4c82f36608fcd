/*
 * Forwards NGUI click, drag and press events on this object to the assigned SimpleGrid. Each
 * handler first converts the current mouse position to a world point through the UI camera.
 */
using UnityEngine;

public class BackInputReceiver : MonoBehaviour
{
	private Camera _camera;

	public SimpleGrid grid;

	/// <summary>
	/// Fetches UICamera.mainCamera on first use and caches it. The lookup repeats only while the
	/// cached value is null.
	/// </summary>
	private Camera camera
	{
		get
		{
			if (_camera == null)
			{
				_camera = UICamera.mainCamera;
			}
			return _camera;
		}
	}

	public void OnClick()
	{
		Vector3 xv = camera.ScreenToWorldPoint(Input.mousePosition);
		grid.OnClickX(xv);
	}

	public void OnDrag(Vector2 dragV2)
	{
		Vector3 xv = camera.ScreenToWorldPoint(Input.mousePosition);
		grid.OnDragX(xv, dragV2);
	}

	public void OnPress(bool pressOrNot)
	{
		Vector3 xv = camera.ScreenToWorldPoint(Input.mousePosition);
		grid.OnPressX(xv, pressOrNot);
	}
}
