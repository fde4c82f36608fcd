using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictBoxDropType45 as the server sends it; ProtoToModel.toDictBoxDropType45 copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictBoxDropType45
	{
		[ProtoMember(1)] public int BDTId { get; set; }
		[ProtoMember(2)] public int Times { get; set; }
		[ProtoMember(3)] public int BTId { get; set; }
		[ProtoMember(4)] public int BDRId { get; set; }
		[ProtoMember(5)] public int Denominator { get; set; }
	}
}
