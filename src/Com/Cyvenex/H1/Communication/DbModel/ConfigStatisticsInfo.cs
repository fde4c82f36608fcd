using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigStatisticsInfo as the server sends it; ProtoToModel.toConfigStatisticsInfo copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigStatisticsInfo
	{
		[ProtoMember(1)] public int SIId { get; set; }
		[ProtoMember(2)] public string DateStr { get; set; }
		[ProtoMember(3)] public int ChannelId { get; set; }
		[ProtoMember(4)] public int PlatformId { get; set; }
		[ProtoMember(5)] public int ZoneId { get; set; }
		[ProtoMember(6)] public int Type { get; set; }
		[ProtoMember(7)] public string Info { get; set; }
	}
}
