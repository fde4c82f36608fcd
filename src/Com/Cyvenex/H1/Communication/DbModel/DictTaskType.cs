using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictTaskType as the server sends it; ProtoToModel.toDictTaskType copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictTaskType
	{
		[ProtoMember(1)] public int TTId { get; set; }
		[ProtoMember(2)] public string TTName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
