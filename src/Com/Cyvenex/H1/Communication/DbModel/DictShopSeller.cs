using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictShopSeller as the server sends it; ProtoToModel.toDictShopSeller copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictShopSeller
	{
		[ProtoMember(1)] public int SSId { get; set; }
		[ProtoMember(2)] public string SellerName { get; set; }
	}
}
