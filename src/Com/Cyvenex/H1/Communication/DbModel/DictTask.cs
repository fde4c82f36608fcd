using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictTask as the server sends it; ProtoToModel.toDictTask copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictTask
	{
		[ProtoMember(1)] public int TaskId { get; set; }
		[ProtoMember(2)] public int TTId { get; set; }
		[ProtoMember(3)] public string TaskName { get; set; }
		[ProtoMember(4)] public bool IsVIPTask { get; set; }
		[ProtoMember(5)] public int OrderNum { get; set; }
		[ProtoMember(6)] public int PreTaskId { get; set; }
		[ProtoMember(7)] public int? LimitPlayerlevel { get; set; }
		[ProtoMember(8)] public string TaskDesc { get; set; }
	}
}
