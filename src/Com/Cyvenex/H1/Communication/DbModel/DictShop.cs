using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictShop as the server sends it; ProtoToModel.toDictShop copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictShop
	{
		[ProtoMember(1)] public int Sid { get; set; }
		[ProtoMember(2)] public int ShopClassId { get; set; }
		[ProtoMember(3)] public int ReCostType { get; set; }
		[ProtoMember(4)] public int ItemNum { get; set; }
		[ProtoMember(5)] public int AliveType { get; set; }
		[ProtoMember(6)] public int AliveNum { get; set; }
		[ProtoMember(7)] public int SellerId { get; set; }
		[ProtoMember(8)] public double OpenRate { get; set; }
		[ProtoMember(9)] public double InitInfluenceRate { get; set; }
	}
}
