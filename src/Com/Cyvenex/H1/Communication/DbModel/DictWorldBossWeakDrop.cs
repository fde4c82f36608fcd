using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictWorldBossWeakDrop as the server sends it; ProtoToModel.toDictWorldBossWeakDrop copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictWorldBossWeakDrop
	{
		[ProtoMember(1)] public int WWDId { get; set; }
		[ProtoMember(2)] public int WTId { get; set; }
		[ProtoMember(3)] public int Year { get; set; }
		[ProtoMember(4)] public int Month { get; set; }
		[ProtoMember(5)] public int Day { get; set; }
		[ProtoMember(6)] public int ClassId { get; set; }
		[ProtoMember(7)] public int PropId { get; set; }
		[ProtoMember(8)] public int ObjId { get; set; }
		[ProtoMember(9)] public int OrderId { get; set; }
	}
}
