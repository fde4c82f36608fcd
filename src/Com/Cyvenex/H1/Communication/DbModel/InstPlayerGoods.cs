using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerGoods as the server sends it; ProtoToModel.toInstPlayerGoods copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerGoods
	{
		[ProtoMember(1)] public int PGId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int GoodsId { get; set; }
		[ProtoMember(4)] public int StackNum { get; set; }
		[ProtoMember(5)] public long LastGetTime { get; set; }
		[ProtoMember(6)] public int GTId { get; set; }
	}
}
