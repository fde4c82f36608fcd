/*
 * Lays out a list of child objects in one horizontal row under this transform and records how many
 * it placed in gridNum. Setting repository to true enables the component, so the next Update runs
 * one layout pass and then disables it again.
 */
using System.Collections.Generic;
using UnityEngine;

public class CenterGrid : MonoBehaviour
{
	public int gridNum;

	public float cellSizeX = 100f;

	public float startX = 100f;

	private bool repositionNow;

	public List<GameObject> childList = new List<GameObject>();

	public bool repository
	{
		set
		{
			if (value)
			{
				repositionNow = true;
				enabled = true;
			}
		}
	}

	private void Start()
	{
		Reposition();
		enabled = false;
	}

	private void Update()
	{
		if (repositionNow)
		{
			Reposition();
		}
		enabled = false;
	}

	public void AddChild(GameObject go)
	{
		childList.Add(go);
		go.transform.parent = base.transform;
	}

	public GameObject GetChild(int index)
	{
		// Indexes at or past Count return null instead of throwing.
		if (index >= childList.Count)
		{
			return null;
		}
		return childList[index];
	}

	public List<GameObject> GetChildList()
	{
		return childList;
	}

	public void Reposition()
	{
		gridNum = 0;
		int index = 0;
		foreach (GameObject child in childList)
		{
			child.transform.parent = base.transform;
			// Positions start at local x 0 and step by cellSizeX: index 2 lands at 2 * cellSizeX,
			// or 200 with the default size.
			child.transform.localPosition = new Vector3((float)index++ * cellSizeX, 0f, 0f);
		}
		gridNum = index;
	}
}
