using System.Collections.Generic;
using UnityEngine;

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

	public float cellWidth = 100f;

	public float cellHeight = 100f;

	/// <summary>
	/// Cells in a row; 0 puts each in a row of its own.
	/// </summary>
	public int maxPerLine;

	/// <summary>
	/// The rows, in their order from the top.
	/// </summary>
	public List<GameObject> m_grid = new List<GameObject>();

	/// <summary>
	/// Puts the object under the grid and at the end of its rows (once), in its cell.
	/// </summary>
	public void AddChild(GameObject go)
	{
		go.transform.parent = transform;
		if (!m_grid.Contains(go))
		{
			m_grid.Add(go);
		}
		Reposition(m_grid.IndexOf(go));
	}

	/// <summary>
	/// Orders the rows by their objects' names and lays them all out.
	/// </summary>
	public void Reposition()
	{
		m_grid.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
		Reposition(0);
	}

	/// <summary>
	/// Lays out the rows from that index on, each in its cell; the rows before it stay.
	/// </summary>
	public void Reposition(int fromIndex)
	{
		for (int i = Mathf.Max(fromIndex, 0); i < m_grid.Count; i++)
		{
			int x = maxPerLine > 0 ? i % maxPerLine : 0;
			int y = maxPerLine > 0 ? i / maxPerLine : i;
			m_grid[i].transform.localPosition = new Vector3(cellWidth * x, -cellHeight * y, 0f);
		}
	}
}
