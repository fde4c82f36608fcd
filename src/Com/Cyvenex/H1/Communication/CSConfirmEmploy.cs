using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10214: hires a mercenary (type 1 normal battle, 2 expedition, 3 mine).
	/// </summary>
	[ProtoContract]
	public class CSConfirmEmploy
	{
		[ProtoMember(1)] public int heroId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int type { get; set; }
	}
}
