using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// PlatformBlacklistRecharge as the server sends it; ProtoToModel.toPlatformBlacklistRecharge copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class PlatformBlacklistRecharge
	{
		[ProtoMember(1)] public int PBID { get; set; }
		[ProtoMember(2)] public string DeviceKey { get; set; }
		[ProtoMember(3)] public bool IsOpen { get; set; }
		[ProtoMember(4)] public string State { get; set; }
	}
}
