using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictCopyResource as the server sends it; ProtoToModel.toDictCopyResource copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictCopyResource
	{
		[ProtoMember(1)] public int CId { get; set; }
		[ProtoMember(2)] public string Icon { get; set; }
		[ProtoMember(3)] public string BigIcon { get; set; }
	}
}
