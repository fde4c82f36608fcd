using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// PlatformInvitationCode as the server sends it; ProtoToModel.toPlatformInvitationCode copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class PlatformInvitationCode
	{
		[ProtoMember(1)] public int ICID { get; set; }
		[ProtoMember(2)] public int ZoneId { get; set; }
		[ProtoMember(3)] public int PlatformUserId { get; set; }
		[ProtoMember(4)] public long PID { get; set; }
		[ProtoMember(5)] public int CodeNum { get; set; }
		[ProtoMember(6)] public int UsedNum { get; set; }
	}
}
