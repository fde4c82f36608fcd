using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictArenaReward as the server sends it; ProtoToModel.toDictArenaReward copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictArenaReward
	{
		[ProtoMember(1)] public int ARId { get; set; }
		[ProtoMember(2)] public int Type { get; set; }
		[ProtoMember(3)] public int Rank { get; set; }
		[ProtoMember(4)] public int RankMax { get; set; }
		[ProtoMember(5)] public int ClassId { get; set; }
		[ProtoMember(6)] public int ObjId { get; set; }
		[ProtoMember(7)] public int PropId { get; set; }
		[ProtoMember(8)] public double ValNum { get; set; }
		[ProtoMember(9)] public string ValType { get; set; }
	}
}
