/*
 * Protobuf-net decodes a recharge record into these properties by tag number, so the tags must
 * stay as the server numbers them.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// LogPlayerRecharge as the server sends it; ProtoToModel.toLogPlayerRecharge copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class LogPlayerRecharge
	{
		[ProtoMember(1)] public int LPRId { get; set; }
		[ProtoMember(2)] public int OrderId { get; set; }
		[ProtoMember(3)] public long PId { get; set; }
		[ProtoMember(4)] public int RTId { get; set; }
		/// <summary>
		/// CostMoney is a double, while the ruby counts, GetRubyNum and GiveRubyNum, are ints.
		/// </summary>
		[ProtoMember(5)] public double CostMoney { get; set; }
		[ProtoMember(6)] public int GetRubyNum { get; set; }
		[ProtoMember(7)] public int GiveRubyNum { get; set; }
		[ProtoMember(8)] public string RechargeState { get; set; }
		[ProtoMember(9)] public long RechargeTime { get; set; }
		[ProtoMember(10)] public int PlatformId { get; set; }
		[ProtoMember(11)] public string DeviceKey { get; set; }
	}
}
