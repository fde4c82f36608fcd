using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ActivityDefineChannelPlatformZone as the server sends it; ProtoToModel.toActivityDefineChannelPlatformZone copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ActivityDefineChannelPlatformZone
	{
		[ProtoMember(1)] public int ADCPZId { get; set; }
		[ProtoMember(2)] public int ADId { get; set; }
		[ProtoMember(3)] public int ChannelId { get; set; }
		[ProtoMember(4)] public int PlatformId { get; set; }
		[ProtoMember(5)] public int ZoneId { get; set; }
	}
}
