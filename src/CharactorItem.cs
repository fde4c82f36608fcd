/// <summary>
/// Plain stat holder for a character; VarEnemyData extends it with a gold drop, item drop ids and
/// drop rates.
/// </summary>
public class VarCharactorData
{
	public int hp = 0;         // 生命值
	public int mp = 0;         // 魔法值
	public int nipo = 0;       // 忍破值
	public int jupo = 0;       // 聚破值
	public int attack = 0;     // 攻击力
	public int defense = 0;    // 防御力
	
	public int[] buff = new int[4] {0, 0, 0, 0};    // 角色身上的各种BUFF。
	
	/// <summary>
	/// Six slots, each null until a VarCharactorData is assigned.
	/// </summary>
	public VarCharactorData[] seeding = new VarCharactorData[6];   // 种子对应的数据
	
	public VarCharactorData()
	{
					
	}
}

public class VarEnemyData : VarCharactorData
{
	public int goldDrop;
	public int[] itemDropId;
	public float[] dropRate;
	public VarEnemyData() : base()
	{
		
	}
}
