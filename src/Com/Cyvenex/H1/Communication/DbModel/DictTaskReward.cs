using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictTaskReward as the server sends it; ProtoToModel.toDictTaskReward copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictTaskReward
	{
		[ProtoMember(1)] public int? TRId { get; set; }
		[ProtoMember(2)] public int TaskId { get; set; }
		[ProtoMember(3)] public int TTarId { get; set; }
		[ProtoMember(4)] public int ClassId { get; set; }
		[ProtoMember(5)] public int ObjId { get; set; }
		[ProtoMember(6)] public int PropId { get; set; }
		[ProtoMember(7)] public double? ValNum { get; set; }
		[ProtoMember(8)] public string ValType { get; set; }
	}
}
