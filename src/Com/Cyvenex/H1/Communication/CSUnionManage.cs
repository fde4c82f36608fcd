using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10182: changes a member: type 1 promote, 2 hand over the lead, 3 kick, 4 demote.
	/// </summary>
	[ProtoContract]
	public class CSUnionManage
	{
		[ProtoMember(1)] public int unionId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int type { get; set; }
	}
}
