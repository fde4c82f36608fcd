using System.Collections.Generic;

/// <summary>
/// The goods a battle has dropped: count by goods id (StaticData.EQUIPMENT_AWARD).
/// </summary>
public class EquipmentAward
{
	public Dictionary<int, int> dic = new Dictionary<int, int>();
}
