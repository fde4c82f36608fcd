using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10168: looks a guild up by its id.
	/// </summary>
	[ProtoContract]
	public class CSSearchUnion
	{
		[ProtoMember(1)] public int unionId { get; set; }
	}
}
