using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictClass as the server sends it; ProtoToModel.toDictClass copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictClass
	{
		[ProtoMember(1)] public int ClassId { get; set; }
		[ProtoMember(2)] public string ClassName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
