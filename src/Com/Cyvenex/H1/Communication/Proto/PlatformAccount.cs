using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// PlatformAccount as the server sends it; ProtoToModel.toPlatformAccount copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class PlatformAccount
	{
		[ProtoMember(1)] public long AccountId { get; set; }
		[ProtoMember(2)] public string UserName { get; set; }
		[ProtoMember(3)] public string Password { get; set; }
		[ProtoMember(4)] public string PlatformKey { get; set; }
		[ProtoMember(5)] public int PlatformUserId { get; set; }
		[ProtoMember(6)] public int CSId { get; set; }
		[ProtoMember(7)] public int PlatformId { get; set; }
		[ProtoMember(8)] public string Mail { get; set; }
		[ProtoMember(9)] public long RegisterTime { get; set; }
		[ProtoMember(10)] public long LastLoginTime { get; set; }
	}
}
