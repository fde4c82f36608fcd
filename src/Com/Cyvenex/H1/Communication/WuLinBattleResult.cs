using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A fought tournament battle: the version that fought it, both teams, the random seed, who won (1 the attacker) and the time it is shown for.
	/// </summary>
	[ProtoContract]
	public class WuLinBattleResult
	{
		[ProtoMember(1)] public string versionSee { get; set; }
		[ProtoMember(2)] public PlayerFightingObj AttackObject { get; set; }
		[ProtoMember(3)] public PlayerFightingObj AttackedObject { get; set; }
		[ProtoMember(4)] public int seed { get; set; }
		[ProtoMember(5)] public int isWin { get; set; }
		[ProtoMember(6)] public int viewTime { get; set; }
	}
}
