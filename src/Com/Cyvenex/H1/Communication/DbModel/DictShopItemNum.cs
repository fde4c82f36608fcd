using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictShopItemNum as the server sends it; ProtoToModel.toDictShopItemNum copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictShopItemNum
	{
		[ProtoMember(1)] public int SINId { get; set; }
		[ProtoMember(2)] public int SIId { get; set; }
		[ProtoMember(3)] public int ItemNum { get; set; }
		[ProtoMember(4)] public int NumWeight { get; set; }
	}
}
