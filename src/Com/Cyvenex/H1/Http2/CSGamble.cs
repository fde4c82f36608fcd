using ProtoBuf;

namespace Com.Cyvenex.H1.Http2
{
	/// <summary>
	/// Op 10078: draws from a box once or ten times.
	/// </summary>
	[ProtoContract]
	public class CSGamble
	{
		[ProtoMember(1)] public int BTId { get; set; }
		[ProtoMember(2)] public int times { get; set; }
	}
}
