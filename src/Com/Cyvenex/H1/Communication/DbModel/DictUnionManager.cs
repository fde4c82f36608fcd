using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictUnionManager as the server sends it; ProtoToModel.toDictUnionManager copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictUnionManager
	{
		[ProtoMember(1)] public int UMId { get; set; }
		[ProtoMember(2)] public string ManagerName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
