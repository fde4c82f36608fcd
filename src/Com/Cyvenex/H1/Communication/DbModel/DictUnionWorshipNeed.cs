using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictUnionWorshipNeed as the server sends it; ProtoToModel.toDictUnionWorshipNeed copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictUnionWorshipNeed
	{
		[ProtoMember(1)] public int UWNId { get; set; }
		[ProtoMember(2)] public int UWId { get; set; }
		[ProtoMember(3)] public int Type { get; set; }
		[ProtoMember(4)] public int ClassId { get; set; }
		[ProtoMember(5)] public int ObjId { get; set; }
		[ProtoMember(6)] public int PropId { get; set; }
		[ProtoMember(7)] public double? ValNum { get; set; }
	}
}
