using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictCopyFirstDrop as the server sends it; ProtoToModel.toDictCopyFirstDrop copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictCopyFirstDrop
	{
		[ProtoMember(1)] public int CFDId { get; set; }
		[ProtoMember(2)] public int CId { get; set; }
		[ProtoMember(3)] public int CEId { get; set; }
		[ProtoMember(4)] public int GoodsId { get; set; }
	}
}
