using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictUnionRole as the server sends it; ProtoToModel.toDictUnionRole copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictUnionRole
	{
		[ProtoMember(1)] public int URId { get; set; }
		[ProtoMember(2)] public string RoleName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
