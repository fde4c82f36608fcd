using UI;
using UnityEngine;

/// <summary>
/// Adds a settable index to ItemIcon; subclasses write m_nCellIndex directly.
/// </summary>
public class CellBase : ItemIcon
{

    protected int m_nCellIndex;


    public int CellIndex
    {
        get { return m_nCellIndex; }
        set { m_nCellIndex = value; }
    }

    /// <summary>
    /// The small icon in the cell's corner (a soul stone's hero).
    /// </summary>
    public UISprite m_cornerIcon;
}
