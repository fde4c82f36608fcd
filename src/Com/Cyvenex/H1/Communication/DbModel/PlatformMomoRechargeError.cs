using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// PlatformMomoRechargeError as the server sends it; ProtoToModel.toPlatformMomoRechargeError copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class PlatformMomoRechargeError
	{
		[ProtoMember(1)] public int LMREID { get; set; }
		[ProtoMember(2)] public string TradeNo { get; set; }
		[ProtoMember(3)] public int ZoneId { get; set; }
		[ProtoMember(4)] public double ProductPrice { get; set; }
		[ProtoMember(5)] public long AddTime { get; set; }
		[ProtoMember(6)] public long Pid { get; set; }
	}
}
