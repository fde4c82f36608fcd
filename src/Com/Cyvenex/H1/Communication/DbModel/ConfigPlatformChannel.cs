using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigPlatformChannel as the server sends it; ProtoToModel.toConfigPlatformChannel copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigPlatformChannel
	{
		[ProtoMember(1)] public int PCId { get; set; }
		[ProtoMember(2)] public int PlatformId { get; set; }
		[ProtoMember(3)] public string ChannelName { get; set; }
		[ProtoMember(4)] public int ChannelPlatId { get; set; }
	}
}
