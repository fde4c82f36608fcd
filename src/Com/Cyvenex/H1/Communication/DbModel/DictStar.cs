using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictStar as the server sends it; ProtoToModel.toDictStar copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictStar
	{
		[ProtoMember(1)] public int StarId { get; set; }
		[ProtoMember(2)] public int StarLevel { get; set; }
		[ProtoMember(3)] public int StarExp { get; set; }
		[ProtoMember(4)] public int CostGold { get; set; }
		[ProtoMember(5)] public int ReturnSPNum { get; set; }
	}
}
