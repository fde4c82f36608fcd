/// <summary>
/// Cell whose Init only stores the given index in m_nCellIndex.
/// </summary>
public class ItemCell : CellBase
{
    public ItemCell()
	{
	}

	public void Init(int index)
	{
        m_nCellIndex = index;
    }
}
