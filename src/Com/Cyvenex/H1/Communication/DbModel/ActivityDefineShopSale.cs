using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ActivityDefineShopSale as the server sends it; ProtoToModel.toActivityDefineShopSale copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ActivityDefineShopSale
	{
		[ProtoMember(1)] public int ADSSId { get; set; }
		[ProtoMember(2)] public int ADId { get; set; }
		[ProtoMember(3)] public int GTId { get; set; }
		[ProtoMember(4)] public int GQId { get; set; }
		[ProtoMember(5)] public int GoodsId { get; set; }
		[ProtoMember(6)] public int CostType { get; set; }
		[ProtoMember(7)] public int SaleNum { get; set; }
	}
}
