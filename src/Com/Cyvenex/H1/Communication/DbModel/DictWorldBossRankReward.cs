using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictWorldBossRankReward as the server sends it; ProtoToModel.toDictWorldBossRankReward copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictWorldBossRankReward
	{
		[ProtoMember(1)] public int WRRId { get; set; }
		[ProtoMember(2)] public int WTId { get; set; }
		[ProtoMember(3)] public int RankBegin { get; set; }
		[ProtoMember(4)] public int RankEnd { get; set; }
		[ProtoMember(5)] public int ClassId { get; set; }
		[ProtoMember(6)] public int PropId { get; set; }
		[ProtoMember(7)] public int ObjId { get; set; }
		[ProtoMember(8)] public int ValNum { get; set; }
	}
}
