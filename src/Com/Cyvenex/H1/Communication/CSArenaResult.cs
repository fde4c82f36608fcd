using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10102 (Command.ArenaResult): the result of a PVP fight, by the fight's seed (1 won, 0 lost).
	/// </summary>
	[ProtoContract]
	public class CSArenaResult
	{
		[ProtoMember(1)] public int seed { get; set; }
		[ProtoMember(2)] public int result { get; set; }
	}
}
