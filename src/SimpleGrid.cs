using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A plain list grid whose rows carry no colliders of their own: a receiver behind it
/// (BackInputReceiver) hands it the pointer's world position, and the grid finds the row
/// under it or scrolls its rows up and down.
/// </summary>
public class SimpleGrid : MonoBehaviour
{
	private bool pressed;

	private Vector3 lastPoint;

	/// <summary>
	/// A click goes to the active row whose widget holds the point, as an NGUI OnClick.
	/// A click beside every row does nothing.
	/// </summary>
	public void OnClickX(Vector3 point)
	{
		foreach (Transform child in transform)
		{
			if (!child.gameObject.activeSelf)
			{
				continue;
			}
			UIWidget widget = child.GetComponent<UIWidget>();
			if (widget == null)
			{
				continue;
			}
			Vector3 centre = child.position;
			if (Mathf.Abs(point.x - centre.x) <= widget.width * 0.5f && Mathf.Abs(point.y - centre.y) <= widget.height * 0.5f)
			{
				child.SendMessage("OnClick");
				return;
			}
		}
	}

	/// <summary>
	/// While pressed, the rows follow the pointer up and down by as far as it moved since the last event.
	/// </summary>
	public void OnDragX(Vector3 point, Vector2 delta)
	{
		if (!pressed)
		{
			return;
		}
		Vector3 position = transform.localPosition;
		position.y += point.y - lastPoint.y;
		transform.localPosition = position;
		lastPoint = point;
	}

	/// <summary>
	/// A press starts a drag from the point; the release ends it.
	/// </summary>
	public void OnPressX(Vector3 point, bool isPressed)
	{
		pressed = isPressed;
		lastPoint = point;
	}

	/// <summary>
	/// The rows in the order they were added.
	/// </summary>
	public List<GameObject> m_grid = new List<GameObject>();

	/// <summary>
	/// Puts the row under the grid, below the rows already there.
	/// </summary>
	public void AddChild(GameObject go)
	{
		float y = 0f;
		foreach (GameObject row in m_grid)
		{
			UIWidget widget = row.GetComponent<UIWidget>();
			y -= widget == null ? 0f : widget.height;
		}
		go.transform.parent = transform;
		go.transform.localPosition = new Vector3(0f, y, 0f);
		m_grid.Add(go);
	}
}
