using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerArenaRankReward as the server sends it; ProtoToModel.toInstPlayerArenaRankReward copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerArenaRankReward
	{
		[ProtoMember(1)] public int PARRId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int RankNum { get; set; }
		[ProtoMember(4)] public long RankTime { get; set; }
		[ProtoMember(5)] public long SendTime { get; set; }
	}
}
