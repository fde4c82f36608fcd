using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictRechargePlatformGoods as the server sends it; ProtoToModel.toDictRechargePlatformGoods copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictRechargePlatformGoods
	{
		[ProtoMember(1)] public int RPGId { get; set; }
		[ProtoMember(2)] public int RTId { get; set; }
		[ProtoMember(3)] public int PlatformId { get; set; }
		[ProtoMember(4)] public int SDKGoodsId { get; set; }
	}
}
