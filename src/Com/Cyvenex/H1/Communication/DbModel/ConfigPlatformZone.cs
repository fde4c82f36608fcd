using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigPlatformZone as the server sends it; ProtoToModel.toConfigPlatformZone copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigPlatformZone
	{
		[ProtoMember(1)] public int PZId { get; set; }
		[ProtoMember(2)] public int PlatformId { get; set; }
		[ProtoMember(3)] public int ZoneId { get; set; }
		[ProtoMember(4)] public string ZoneName { get; set; }
		[ProtoMember(5)] public int ZoneSeq { get; set; }
		[ProtoMember(6)] public int PlatformZoneId { get; set; }
		[ProtoMember(7)] public bool IsRuning { get; set; }
	}
}
