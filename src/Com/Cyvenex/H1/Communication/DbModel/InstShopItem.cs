using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstShopItem as the server sends it; ProtoToModel.toInstShopItem copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstShopItem
	{
		[ProtoMember(1)] public int SIId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int SId { get; set; }
		[ProtoMember(4)] public int GoodsId { get; set; }
		[ProtoMember(5)] public int GoodsNum { get; set; }
		[ProtoMember(6)] public bool IsSelled { get; set; }
	}
}
