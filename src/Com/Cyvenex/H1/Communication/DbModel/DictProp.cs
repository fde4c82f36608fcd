using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictProp as the server sends it; ProtoToModel.toDictProp copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictProp
	{
		[ProtoMember(1)] public int PropId { get; set; }
		[ProtoMember(2)] public string PropName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
