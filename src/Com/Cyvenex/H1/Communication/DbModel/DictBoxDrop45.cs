using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictBoxDrop45 as the server sends it; ProtoToModel.toDictBoxDrop45 copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictBoxDrop45
	{
		[ProtoMember(1)] public int BDId { get; set; }
		[ProtoMember(2)] public int BDRId { get; set; }
		[ProtoMember(3)] public int ClassId { get; set; }
		[ProtoMember(4)] public int PropId { get; set; }
		[ProtoMember(5)] public int ObjId { get; set; }
		[ProtoMember(6)] public int Num { get; set; }
		[ProtoMember(7)] public double MinChargeOdd { get; set; }
		[ProtoMember(8)] public double MaxChargeOdd { get; set; }
	}
}
