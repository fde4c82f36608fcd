using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigSendNoticeInfo as the server sends it; ProtoToModel.toConfigSendNoticeInfo copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigSendNoticeInfo
	{
		[ProtoMember(1)] public int CSNIId { get; set; }
		[ProtoMember(2)] public string StartDate { get; set; }
		[ProtoMember(3)] public string EndDate { get; set; }
		[ProtoMember(4)] public string MailTitle { get; set; }
		[ProtoMember(5)] public string MailContent { get; set; }
		[ProtoMember(6)] public bool IsOk { get; set; }
		[ProtoMember(7)] public long CreateTime { get; set; }
		[ProtoMember(8)] public string ZoneList { get; set; }
	}
}
