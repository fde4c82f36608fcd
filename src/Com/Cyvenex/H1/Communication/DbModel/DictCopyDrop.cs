using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictCopyDrop as the server sends it; ProtoToModel.toDictCopyDrop copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictCopyDrop
	{
		[ProtoMember(1)] public int CDId { get; set; }
		[ProtoMember(2)] public int Cid { get; set; }
		[ProtoMember(3)] public int CEId { get; set; }
		[ProtoMember(4)] public int GoodsId { get; set; }
		[ProtoMember(5)] public double Rate { get; set; }
		[ProtoMember(6)] public bool IsShow { get; set; }
	}
}
