using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictShopGoodsRule as the server sends it; ProtoToModel.toDictShopGoodsRule copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictShopGoodsRule
	{
		[ProtoMember(1)] public int SRRId { get; set; }
		[ProtoMember(2)] public int Sid { get; set; }
		[ProtoMember(3)] public int GoodsTypeId { get; set; }
		[ProtoMember(4)] public bool IsMust { get; set; }
	}
}
