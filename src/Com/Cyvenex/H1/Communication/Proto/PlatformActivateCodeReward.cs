using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// PlatformActivateCodeReward as the server sends it; ProtoToModel.toPlatformActivateCodeReward copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class PlatformActivateCodeReward
	{
		[ProtoMember(1)] public int ACRId { get; set; }
		[ProtoMember(2)] public int ACTId { get; set; }
		[ProtoMember(3)] public int ClassId { get; set; }
		[ProtoMember(4)] public int ObjId { get; set; }
		[ProtoMember(5)] public int PropId { get; set; }
		[ProtoMember(6)] public double ValNum { get; set; }
		[ProtoMember(7)] public string ValType { get; set; }
	}
}
