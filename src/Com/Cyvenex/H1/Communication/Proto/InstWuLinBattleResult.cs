/*
 * Protobuf-net reads one fight's result into these properties by tag; the tag numbers, not the
 * names, must match the server's.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// InstWuLinBattleResult as the server sends it; ProtoToModel.toInstWuLinBattleResult copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstWuLinBattleResult
	{
		[ProtoMember(1)] public int IWBRId { get; set; }
		[ProtoMember(2)] public int IWBId { get; set; }
		[ProtoMember(3)] public long AttPid { get; set; }
		[ProtoMember(4)] public long DefPid { get; set; }
		[ProtoMember(5)] public int Round { get; set; }
		[ProtoMember(6)] public bool IsWin { get; set; }
		[ProtoMember(7)] public int Pos { get; set; }
		[ProtoMember(8)] public int RandomSeed { get; set; }
		[ProtoMember(9)] public string WeekDate { get; set; }
		/// <summary>
		/// AttHeroInfo and DefHeroInfo carry each side's heroes as plain strings, not as nested
		/// messages.
		/// </summary>
		[ProtoMember(10)] public string AttHeroInfo { get; set; }
		[ProtoMember(11)] public string DefHeroInfo { get; set; }
	}
}
