using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// PlatformShutup as the server sends it; ProtoToModel.toPlatformShutup copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class PlatformShutup
	{
		[ProtoMember(1)] public int PSId { get; set; }
		[ProtoMember(2)] public int ZoneId { get; set; }
		[ProtoMember(3)] public long PId { get; set; }
		[ProtoMember(4)] public long StartTime { get; set; }
		[ProtoMember(5)] public long EndTime { get; set; }
	}
}
