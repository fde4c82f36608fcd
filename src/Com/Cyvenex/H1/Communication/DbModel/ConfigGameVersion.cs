using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigGameVersion as the server sends it; ProtoToModel.toConfigGameVersion copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigGameVersion
	{
		[ProtoMember(1)] public int GVId { get; set; }
		[ProtoMember(2)] public int ChannelId { get; set; }
		[ProtoMember(3)] public int PlatformId { get; set; }
		[ProtoMember(4)] public string FuncVersion { get; set; }
		[ProtoMember(5)] public string AppVersion { get; set; }
		[ProtoMember(6)] public string DataVersion { get; set; }
		[ProtoMember(7)] public string ResVersion { get; set; }
		[ProtoMember(8)] public string SrcVersion { get; set; }
		[ProtoMember(9)] public long OpenTime { get; set; }
		[ProtoMember(10)] public bool IsOpen { get; set; }
	}
}
