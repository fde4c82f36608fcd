using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// LogPlayerLogin as the server sends it; ProtoToModel.toLogPlayerLogin copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class LogPlayerLogin
	{
		[ProtoMember(1)] public int PLId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public long LoginTime { get; set; }
		[ProtoMember(4)] public string OSInfo { get; set; }
		[ProtoMember(5)] public int VersionNum { get; set; }
		[ProtoMember(6)] public string DeviceKey { get; set; }
		[ProtoMember(7)] public int ChannelId { get; set; }
		[ProtoMember(8)] public int PlatformId { get; set; }
	}
}
