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
	//回放：进攻方是否胜利，双方队伍，是否别人的战报，观看时间
	public bool attackWin;
	public System.Collections.Generic.List<UI.UIHero> replayAttack;
	public System.Collections.Generic.List<UI.UIHero> replayDefend;
	public bool otherReport;
	public int viewTime;

	/// <summary>
	/// A fought battle to replay: the next battle fights these two teams (the attackers on the
	/// player's side, the defenders as its one wave) instead of the player's camp and the copy's waves.
	/// </summary>
	public void SetArenaReplayData(System.Collections.Generic.List<UI.UIHero> attack, System.Collections.Generic.List<UI.UIHero> defend, bool other, int time)
	{
		replayAttack = attack;
		replayDefend = defend;
		otherReport = other;
		viewTime = time;
	}
}
