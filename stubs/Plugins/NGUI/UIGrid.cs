// Replacement of NGUI's UIGrid: Reposition lays the children out in cells of cellWidth x cellHeight, a row
// at a time (maxPerLine to a row, 0 for one row); repositionNow asks for it on the next frame.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public int maxPerLine;
    public bool hideInactive = true;
    public bool repositionNow;

    private void Start()
    {
        Reposition();
    }

    private void Update()
    {
        if (repositionNow)
        {
            Reposition();
        }
    }

    /// <summary>The children laid out, in order.</summary>
    public List<Transform> GetChildList()
    {
        List<Transform> list = new List<Transform>();
        foreach (Transform child in transform)
        {
            if (!hideInactive || child.gameObject.activeSelf)
            {
                list.Add(child);
            }
        }
        return list;
    }

    public void AddChild(Transform trans)
    {
        trans.parent = transform;
        Reposition();
    }

    public void Reposition()
    {
        repositionNow = false;
        int x = 0;
        int y = 0;
        foreach (Transform child in GetChildList())
        {
            child.localPosition = new Vector3(cellWidth * x, -cellHeight * y, child.localPosition.z);
            if (maxPerLine > 0 && ++x >= maxPerLine)
            {
                x = 0;
                ++y;
            }
            else if (maxPerLine <= 0)
            {
                ++x;
            }
        }
    }
}
