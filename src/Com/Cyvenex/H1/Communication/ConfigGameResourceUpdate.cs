using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// ConfigGameResourceUpdate as the server sends it; ProtoToModel.toConfigGameResourceUpdate copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigGameResourceUpdate
	{
		[ProtoMember(1)] public int DRUId { get; set; }
		[ProtoMember(2)] public int ChannelId { get; set; }
		[ProtoMember(3)] public int PlatformId { get; set; }
		[ProtoMember(4)] public int GVId { get; set; }
		[ProtoMember(5)] public string UpdateUrl { get; set; }
		[ProtoMember(6)] public string TargetUrl { get; set; }
	}
}
