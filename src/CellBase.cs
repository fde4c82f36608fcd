using UI;
using UnityEngine;

/// <summary>
/// Adds a settable index to ItemIcon; subclasses write m_nInitialize directly.
/// </summary>
public class CellBase : ItemIcon
{

    protected int m_nInitialize;


    public int CellIndex
    {
        get { return m_nInitialize; }
        set { m_nInitialize = value; }
    }

    /// <summary>
    /// The small icon in the cell's corner (a soul stone's hero).
    /// </summary>
    public UISprite m_cornerIcon;
}
