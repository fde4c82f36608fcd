using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictGoodsQuality as the server sends it; ProtoToModel.toDictGoodsQuality copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictGoodsQuality
	{
		[ProtoMember(1)] public int GQId { get; set; }
		[ProtoMember(2)] public string GQName { get; set; }
		[ProtoMember(3)] public int GQLevel { get; set; }
	}
}
