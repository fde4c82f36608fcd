using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictUnionWorship as the server sends it; ProtoToModel.toDictUnionWorship copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictUnionWorship
	{
		[ProtoMember(1)] public int UWId { get; set; }
		[ProtoMember(2)] public string WorshipName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
