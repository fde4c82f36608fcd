using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictCopyJump as the server sends it; ProtoToModel.toDictCopyJump copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictCopyJump
	{
		[ProtoMember(1)] public int DCJId { get; set; }
		[ProtoMember(2)] public int CId { get; set; }
		[ProtoMember(3)] public int GoodsId { get; set; }
		[ProtoMember(4)] public int GoodsNum { get; set; }
	}
}
