/// <summary>
/// Plain holder of one equipment's attack, defense and index values.
/// </summary>
public class VarEquipData
{
	public int attack;
	public int defense;
	public int index;
	public VarEquipData()
    {
		
	}
}
