using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigSendThingInfo as the server sends it; ProtoToModel.toConfigSendThingInfo copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigSendThingInfo
	{
		[ProtoMember(1)] public int CSTIId { get; set; }
		[ProtoMember(2)] public string GmInfo { get; set; }
		[ProtoMember(3)] public string MailTitle { get; set; }
		[ProtoMember(4)] public string MailContent { get; set; }
		[ProtoMember(5)] public bool IsOk { get; set; }
		[ProtoMember(6)] public long CreateTime { get; set; }
		[ProtoMember(7)] public string PIdList { get; set; }
		[ProtoMember(8)] public string Zone { get; set; }
	}
}
