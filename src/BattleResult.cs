/// <summary>
/// The rewards of the battle just over, read when the battle-over message arrives.
/// </summary>
public class BattleResult
{
	public int rewardExp;
	public int rewardMoney;
}
