using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictGoodsDesc as the server sends it; ProtoToModel.toDictGoodsDesc copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictGoodsDesc
	{
		[ProtoMember(1)] public int GDId { get; set; }
		[ProtoMember(2)] public int GoodsId { get; set; }
		[ProtoMember(3)] public int EQLId { get; set; }
		[ProtoMember(4)] public string GoodsDesc { get; set; }
	}
}
