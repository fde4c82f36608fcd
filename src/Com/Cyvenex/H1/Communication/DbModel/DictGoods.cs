/*
 * Carries one goods row decoded by protobuf-net; a field absent from the message keeps its
 * default, 0 or null.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictGoods as the server sends it; ProtoToModel.toDictGoods copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictGoods
	{
		/// <summary>
		/// Tags 1 to 12 must not change, or data encoded with the old numbers decodes into the
		/// wrong properties or fails.
		/// </summary>
		[ProtoMember(1)] public int GoodsId { get; set; }
		[ProtoMember(2)] public int GTId { get; set; }
		[ProtoMember(3)] public string GoodsName { get; set; }
		[ProtoMember(4)] public int StackNum { get; set; }
		[ProtoMember(5)] public int SellPrice { get; set; }
		[ProtoMember(6)] public string Voiceover { get; set; }
		[ProtoMember(7)] public int CompoundPrice { get; set; }
		[ProtoMember(8)] public int NeedHeroLevel { get; set; }
		[ProtoMember(9)] public int GQId { get; set; }
		[ProtoMember(10)] public int ViewLev { get; set; }
		[ProtoMember(11)] public string ResourceName { get; set; }
		[ProtoMember(12)] public int EnchantingExp { get; set; }
	}
}
