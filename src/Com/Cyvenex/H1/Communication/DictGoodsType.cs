using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictGoodsType as the server sends it; ProtoToModel.toDictGoodsType copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictGoodsType
	{
		[ProtoMember(1)] public int GTId { get; set; }
		[ProtoMember(2)] public string GTName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
