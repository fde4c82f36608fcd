/*
 * Cycles a label through a list of strings; the left and right button handlers step the current
 * index and wrap at both ends.
 */
using UnityEngine;
using System.Collections.Generic;

public class SelectFromMutiLabel : MonoBehaviour {

    public UILabel m_Lable;
    public List<string> m_StrList;
    public UIButton m_LeftBt;
    public UIButton m_RightBt;
    int m_Index=0;
    public string CurString
    {
        get
        {
            return m_StrList[m_Index];
        }
    }

    public int CurSelectIndex { get { return m_Index; } }
    
	void Start () {
	
	}

    public void Refresh(int index)
    {
        m_Index = index;
        m_Lable.text = m_StrList[m_Index];
    }

    public void AddString(string str)
    {
        m_StrList.Add(str);
    }
	
    /// <summary>
    /// Stepping left from index 0 wraps to the last entry, so with three strings 0 becomes 2; the
    /// list must not be empty.
    /// </summary>
    public void OnLeftBtnClick()
    {
        m_Index--;
        if (m_Index < 0)
        {
            m_Index = m_StrList.Count - 1;
        }
        m_Lable.text = m_StrList[m_Index];
    }

	public void OnRightBtnClick() {
        m_Index++;
        if (m_Index >= m_StrList.Count)
        {
            m_Index = 0;
        }
        m_Lable.text = m_StrList[m_Index];
	}
}
