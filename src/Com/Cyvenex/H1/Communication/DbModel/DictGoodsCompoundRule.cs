using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictGoodsCompoundRule as the server sends it; ProtoToModel.toDictGoodsCompoundRule copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictGoodsCompoundRule
	{
		[ProtoMember(1)] public int GCRId { get; set; }
		[ProtoMember(2)] public int GoodsId { get; set; }
		[ProtoMember(3)] public int NeedGoodsId { get; set; }
		[ProtoMember(4)] public int NeedNum { get; set; }
	}
}
