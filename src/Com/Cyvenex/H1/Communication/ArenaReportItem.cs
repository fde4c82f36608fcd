using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A PVP record: the other player and the fight.
	/// </summary>
	[ProtoContract]
	public class ArenaReportItem
	{
		[ProtoMember(1)] public PlayerInfoItem playerInfo { get; set; }
		[ProtoMember(2)] public InstPlayerArenReport arenaReport { get; set; }
	}
}
