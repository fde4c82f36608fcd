/*
 * Holds one server record read by protobuf-net, which pairs incoming fields with properties by
 * field number only; a number changed on one side but not the other can leave that property at its
 * default.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// PlatformRechargeLog as the server sends it; ProtoToModel.toPlatformRechargeLog copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class PlatformRechargeLog
	{
		[ProtoMember(1)] public int LPRId { get; set; }
		[ProtoMember(2)] public int ZoneId { get; set; }
		/// <summary>
		/// Nullable, so a message lacking this field leaves null here, where the plain ints would
		/// read 0.
		/// </summary>
		[ProtoMember(3)] public int? PlatformId { get; set; }
		[ProtoMember(4)] public string OrderId { get; set; }
		[ProtoMember(5)] public long PId { get; set; }
		[ProtoMember(6)] public int RTId { get; set; }
		[ProtoMember(7)] public double CostMoney { get; set; }
		[ProtoMember(8)] public int GetRubyNum { get; set; }
		[ProtoMember(9)] public int GiveRubyNum { get; set; }
		[ProtoMember(10)] public string RechargeState { get; set; }
		[ProtoMember(11)] public long RechargeTime { get; set; }
		[ProtoMember(12)] public long RechargeEndTime { get; set; }
		[ProtoMember(13)] public int PlatformOrderId { get; set; }
		[ProtoMember(14)] public int PayWay { get; set; }
	}
}
