using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictShopItem as the server sends it; ProtoToModel.toDictShopItem copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictShopItem
	{
		[ProtoMember(1)] public int SIId { get; set; }
		[ProtoMember(2)] public int Sid { get; set; }
		[ProtoMember(3)] public int GoodsTypeId { get; set; }
		[ProtoMember(4)] public int GoodsId { get; set; }
		[ProtoMember(5)] public int Weight { get; set; }
		[ProtoMember(6)] public int Price { get; set; }
		[ProtoMember(7)] public int PLevLimit { get; set; }
		[ProtoMember(8)] public int CostType { get; set; }
	}
}
