using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictMailBoTemplate as the server sends it; ProtoToModel.toDictMailBoTemplate copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictMailBoTemplate
	{
		[ProtoMember(1)] public int MTId { get; set; }
		[ProtoMember(2)] public string Title { get; set; }
		[ProtoMember(3)] public string Content { get; set; }
	}
}
