using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// The tournament's state for the player: the phase (ArenaState by number), signed up (flag), in the current format (joinFlag), group, round, last rank, wins and losses, the server's clock and the phase's end (ms since 1970).
	/// </summary>
	[ProtoContract]
	public class WuLinCurInfo
	{
		[ProtoMember(1)] public int type { get; set; }
		[ProtoMember(2)] public int flag { get; set; }
		[ProtoMember(3)] public int joinFlag { get; set; }
		[ProtoMember(4)] public int group { get; set; }
		[ProtoMember(5)] public int curRound { get; set; }
		[ProtoMember(6)] public int lastRank { get; set; }
		[ProtoMember(7)] public int winNum { get; set; }
		[ProtoMember(8)] public int loseNum { get; set; }
		[ProtoMember(9)] public long nowTime { get; set; }
		[ProtoMember(10)] public long endTime { get; set; }
	}
}
