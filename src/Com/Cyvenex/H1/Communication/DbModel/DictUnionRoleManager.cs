using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictUnionRoleManager as the server sends it; ProtoToModel.toDictUnionRoleManager copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictUnionRoleManager
	{
		[ProtoMember(1)] public int URMId { get; set; }
		[ProtoMember(2)] public int URId { get; set; }
		[ProtoMember(3)] public int UMId { get; set; }
	}
}
