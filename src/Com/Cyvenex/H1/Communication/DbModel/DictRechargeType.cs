using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictRechargeType as the server sends it; ProtoToModel.toDictRechargeType copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictRechargeType
	{
		[ProtoMember(1)] public int RTId { get; set; }
		[ProtoMember(2)] public string Name { get; set; }
		[ProtoMember(3)] public int RubyNum { get; set; }
		[ProtoMember(4)] public double CostMoney { get; set; }
		[ProtoMember(5)] public int GiveRuby { get; set; }
		[ProtoMember(6)] public int RTType { get; set; }
		[ProtoMember(7)] public int ChannelId { get; set; }
		[ProtoMember(8)] public int PlatformId { get; set; }
	}
}
