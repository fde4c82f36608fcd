using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10176: changes the guild notice.
	/// </summary>
	[ProtoContract]
	public class CSModifyUnionNotice
	{
		[ProtoMember(1)] public int unionId { get; set; }
		[ProtoMember(2)] public string unionNotice { get; set; }
	}
}
