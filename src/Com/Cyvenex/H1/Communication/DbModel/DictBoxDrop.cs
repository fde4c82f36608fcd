/*
 * Holds one box-drop row decoded by protobuf-net; each property binds to its tag number, so
 * renaming is harmless while changing a tag or type breaks decoding of server messages.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictBoxDrop as the server sends it; ProtoToModel.toDictBoxDrop copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictBoxDrop
	{
		[ProtoMember(1)] public int BDId { get; set; }
		[ProtoMember(2)] public int BTId { get; set; }
		[ProtoMember(3)] public int BGTId { get; set; }
		[ProtoMember(4)] public int ClassId { get; set; }
		[ProtoMember(5)] public int ObjId { get; set; }
		[ProtoMember(6)] public int PropId { get; set; }
		/// <summary>
		/// Doubles travel as fixed 8-byte values; an absent one decodes as 0.
		/// </summary>
		[ProtoMember(7)] public double ValNum { get; set; }
		[ProtoMember(8)] public double ValMaxNum { get; set; }
		[ProtoMember(9)] public string ValType { get; set; }
		[ProtoMember(10)] public double MinChargeOdds { get; set; }
		[ProtoMember(11)] public double MaxChargeOdds { get; set; }
		[ProtoMember(12)] public double MinTenOdds { get; set; }
		[ProtoMember(13)] public double MaxTenOdds { get; set; }
	}
}
