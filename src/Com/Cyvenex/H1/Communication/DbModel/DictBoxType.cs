/*
 * Holds one box-type row decoded by protobuf-net; tags 1 to 13 bind its properties to wire fields,
 * so the numbers must match what the server encodes.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictBoxType as the server sends it; ProtoToModel.toDictBoxType copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictBoxType
	{
		[ProtoMember(1)] public int BTId { get; set; }
		[ProtoMember(2)] public int BoxClassId { get; set; }
		[ProtoMember(3)] public string BoxName { get; set; }
		[ProtoMember(4)] public int CoolingTime { get; set; }
		[ProtoMember(5)] public int FreeTimes { get; set; }
		[ProtoMember(6)] public double BuyDiscount { get; set; }
		[ProtoMember(7)] public string TenDesc { get; set; }
		[ProtoMember(8)] public int ShowVLId { get; set; }
		[ProtoMember(9)] public int OpenVLId { get; set; }
		/// <summary>
		/// The four Denominator ints decode to 0 when the server omits them, as protobuf leaves
		/// missing fields at their defaults.
		/// </summary>
		[ProtoMember(10)] public int Denominator { get; set; }
		[ProtoMember(11)] public int TenDenominator { get; set; }
		[ProtoMember(12)] public int DayOddsDenominator { get; set; }
		[ProtoMember(13)] public int WeekOddsDenominator { get; set; }
	}
}
