using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictDoWay as the server sends it; ProtoToModel.toDictDoWay copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictDoWay
	{
		[ProtoMember(1)] public int DoWayId { get; set; }
		[ProtoMember(2)] public string Name { get; set; }
		[ProtoMember(3)] public int Type { get; set; }
		[ProtoMember(4)] public string StaticName { get; set; }
	}
}
