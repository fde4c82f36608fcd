using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10104: the fight's seed (sent back with its result, op 10102) and the two
	/// sides, each a player with its heroes.
	/// </summary>
	[ProtoContract]
	public class SCArenaBattle
	{
		[ProtoMember(1)] public int seed { get; set; }
		[ProtoMember(2)] public PlayerFightingObj AttackObject { get; set; }
		[ProtoMember(3)] public PlayerFightingObj AttackedObject { get; set; }
	}
}
