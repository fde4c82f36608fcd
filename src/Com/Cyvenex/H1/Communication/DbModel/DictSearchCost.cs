using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictSearchCost as the server sends it; ProtoToModel.toDictSearchCost copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictSearchCost
	{
		[ProtoMember(1)] public int SCId { get; set; }
		[ProtoMember(2)] public int? STimes { get; set; }
		[ProtoMember(3)] public int CostClassId { get; set; }
		[ProtoMember(4)] public int CostPropId { get; set; }
		[ProtoMember(5)] public int? CostNum { get; set; }
	}
}
