using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// PlatformBlacklist as the server sends it; ProtoToModel.toPlatformBlacklist copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class PlatformBlacklist
	{
		[ProtoMember(1)] public int PBId { get; set; }
		[ProtoMember(2)] public int ZoneId { get; set; }
		[ProtoMember(3)] public long PId { get; set; }
		[ProtoMember(4)] public long BeginTime { get; set; }
		[ProtoMember(5)] public long EndTime { get; set; }
	}
}
