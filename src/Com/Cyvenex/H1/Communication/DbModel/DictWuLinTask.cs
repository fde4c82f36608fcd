using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictWuLinTask as the server sends it; ProtoToModel.toDictWuLinTask copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictWuLinTask
	{
		[ProtoMember(1)] public int WTId { get; set; }
		[ProtoMember(2)] public string DescName { get; set; }
		[ProtoMember(3)] public string StartTime { get; set; }
		[ProtoMember(4)] public int Week { get; set; }
		[ProtoMember(5)] public string TaskCronExpression { get; set; }
		[ProtoMember(6)] public string StaticName { get; set; }
	}
}
