using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10186: worships a member (UWId: worship type 0, 1 or 2).
	/// </summary>
	[ProtoContract]
	public class CSWorshipGive
	{
		[ProtoMember(1)] public long PId { get; set; }
		[ProtoMember(2)] public int UWId { get; set; }
	}
}
