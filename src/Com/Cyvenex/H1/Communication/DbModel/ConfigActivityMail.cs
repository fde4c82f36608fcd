using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigActivityMail as the server sends it; ProtoToModel.toConfigActivityMail copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigActivityMail
	{
		[ProtoMember(1)] public int AMId { get; set; }
		[ProtoMember(2)] public string ActivityState { get; set; }
		[ProtoMember(3)] public int AliveMinute { get; set; }
		[ProtoMember(4)] public string MailTitle { get; set; }
		[ProtoMember(5)] public string MailContent { get; set; }
	}
}
