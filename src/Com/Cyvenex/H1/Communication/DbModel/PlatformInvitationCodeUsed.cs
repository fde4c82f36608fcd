using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// PlatformInvitationCodeUsed as the server sends it; ProtoToModel.toPlatformInvitationCodeUsed copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class PlatformInvitationCodeUsed
	{
		[ProtoMember(1)] public int ICUID { get; set; }
		[ProtoMember(2)] public int ZoneId { get; set; }
		[ProtoMember(3)] public int PlatformUserId { get; set; }
		[ProtoMember(4)] public long PID { get; set; }
		[ProtoMember(5)] public int UsedCodeNum { get; set; }
		[ProtoMember(6)] public long UsedTime { get; set; }
	}
}
