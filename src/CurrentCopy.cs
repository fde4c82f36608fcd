/// <summary>
/// The copy being fought (StaticData.CURRENT_COPY): which it is, and its result once the battle
/// is over.
/// </summary>
public class CurrentCopy
{
	public int copyId;
	public CopyType copyType;
	// The battle's seed, sent back with a PVP result.
	public int Seed;
	// Whether the result has been sent already.
	public bool battleFlag;
	public bool isSucceed;
	// Stars won.
	public int levelResult;
	public int silverCoin;
	public int honor;
	public int expValue;
	public int ranking;
	public long totalHp;
	public long bossHP;
	public long bossOriHP;
}
