using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// InstWuLinBattleInfo as the server sends it; ProtoToModel.toInstWuLinBattleInfo copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstWuLinBattleInfo
	{
		[ProtoMember(1)] public int IWBId { get; set; }
		[ProtoMember(2)] public long AttPid { get; set; }
		[ProtoMember(3)] public long DefPid { get; set; }
		[ProtoMember(4)] public int Round { get; set; }
		[ProtoMember(5)] public int LittleRound { get; set; }
		[ProtoMember(6)] public string GroupInfo { get; set; }
		[ProtoMember(7)] public bool IsWin { get; set; }
		[ProtoMember(8)] public string WeekDate { get; set; }
	}
}
