using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// PlatformActivateCodeType as the server sends it; ProtoToModel.toPlatformActivateCodeType copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class PlatformActivateCodeType
	{
		[ProtoMember(1)] public int ACTId { get; set; }
		[ProtoMember(2)] public int PlatformId { get; set; }
		[ProtoMember(3)] public string CodeName { get; set; }
		[ProtoMember(4)] public int CodeNum { get; set; }
		[ProtoMember(5)] public long StartTime { get; set; }
		[ProtoMember(6)] public long EndTime { get; set; }
	}
}
