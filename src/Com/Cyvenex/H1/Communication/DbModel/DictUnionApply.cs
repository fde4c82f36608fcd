using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictUnionApply as the server sends it; ProtoToModel.toDictUnionApply copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictUnionApply
	{
		[ProtoMember(1)] public int UAId { get; set; }
		[ProtoMember(2)] public string ApplyName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
