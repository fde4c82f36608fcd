/// <summary>
/// The battle's frame (StaticData.battleInfo): how many waves it has, and for a duel whether the
/// two players' headers show, with the players.
/// </summary>
public class BattleInfo
{
	public int battle_num;
	public bool is_new;
	public SimplePlayerInfoData left;
	public SimplePlayerInfoData right;
}
