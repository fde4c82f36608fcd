using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// ConfigZone as the server sends it; ProtoToModel.toConfigZone copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigZone
	{
		[ProtoMember(1)] public int ZoneId { get; set; }
		[ProtoMember(2)] public string ZoneName { get; set; }
		[ProtoMember(3)] public string ZoneKey { get; set; }
		[ProtoMember(4)] public bool IsNew { get; set; }
		[ProtoMember(5)] public bool IsHot { get; set; }
		[ProtoMember(6)] public long OpenTime { get; set; }
		[ProtoMember(7)] public bool IsRunning { get; set; }
		[ProtoMember(8)] public int ChannelId { get; set; }
		[ProtoMember(9)] public string ServerPath { get; set; }
	}
}
