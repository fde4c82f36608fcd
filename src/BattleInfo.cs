using System.Collections.Generic;
using UI;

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

	// The two teams of a fight between players (CopyType PVP or WULIN): the attacker's fights on
	// the player's side, the attacked one's as the one wave of rivals.
	public List<UIHero> attackTeam;
	public List<UIHero> defendTeam;
	// A replay: whether the record is another's, and how long it is watched.
	public bool otherReport;
	public int viewTime;

	/// <summary>
	/// The two teams of a recorded fight to replay.
	/// </summary>
	public void SetArenaReplayData(List<UIHero> attack, List<UIHero> defend, bool otherReport, int viewTime)
	{
		attackTeam = attack;
		defendTeam = defend;
		this.otherReport = otherReport;
		this.viewTime = viewTime;
	}
}
