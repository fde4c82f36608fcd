using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigTaskDetail as the server sends it; ProtoToModel.toConfigTaskDetail copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigTaskDetail
	{
		[ProtoMember(1)] public int TDId { get; set; }
		[ProtoMember(2)] public int OSTId { get; set; }
		[ProtoMember(3)] public string State { get; set; }
		[ProtoMember(4)] public long ExecuteTime { get; set; }
		[ProtoMember(5)] public string ZoneName { get; set; }
		[ProtoMember(6)] public string ZoneKey { get; set; }
		[ProtoMember(7)] public bool IsNew { get; set; }
		[ProtoMember(8)] public bool IsHot { get; set; }
		[ProtoMember(9)] public string TargetChannel { get; set; }
		[ProtoMember(10)] public string TargetPlatformIds { get; set; }
	}
}
