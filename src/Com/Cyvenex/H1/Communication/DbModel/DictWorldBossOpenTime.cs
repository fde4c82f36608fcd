using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictWorldBossOpenTime as the server sends it; ProtoToModel.toDictWorldBossOpenTime copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictWorldBossOpenTime
	{
		[ProtoMember(1)] public int WOId { get; set; }
		[ProtoMember(2)] public int BeginMinute { get; set; }
		[ProtoMember(3)] public int EndMinute { get; set; }
		[ProtoMember(4)] public int WTId { get; set; }
	}
}
