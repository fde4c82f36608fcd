using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// PlatformActivateCode as the server sends it; ProtoToModel.toPlatformActivateCode copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class PlatformActivateCode
	{
		[ProtoMember(1)] public int ACId { get; set; }
		[ProtoMember(2)] public int ACTId { get; set; }
		[ProtoMember(3)] public string Code { get; set; }
		[ProtoMember(4)] public int ZoneId { get; set; }
		[ProtoMember(5)] public bool IsUsed { get; set; }
		[ProtoMember(6)] public long UsedPId { get; set; }
		[ProtoMember(7)] public long UsedTime { get; set; }
	}
}
