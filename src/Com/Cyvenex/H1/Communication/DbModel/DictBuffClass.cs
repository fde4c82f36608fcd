using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictBuffClass as the server sends it; ProtoToModel.toDictBuffClass copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictBuffClass
	{
		[ProtoMember(1)] public int BCId { get; set; }
		[ProtoMember(2)] public string BCName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
