using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerArenaRank as the server sends it; ProtoToModel.toInstPlayerArenaRank copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerArenaRank
	{
		[ProtoMember(1)] public int PARId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int RankNum { get; set; }
		[ProtoMember(4)] public string FightState { get; set; }
		[ProtoMember(5)] public long FightTime { get; set; }
	}
}
