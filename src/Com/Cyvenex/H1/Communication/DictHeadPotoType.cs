using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeadPotoType as the server sends it; ProtoToModel.toDictHeadPotoType copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeadPotoType
	{
		[ProtoMember(1)] public int HPTId { get; set; }
		[ProtoMember(2)] public string Name { get; set; }
		[ProtoMember(3)] public string PotoDesc { get; set; }
		[ProtoMember(4)] public bool IsPlayerHeadPoto { get; set; }
		[ProtoMember(5)] public int LimitHQId { get; set; }
	}
}
