using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10104: a PVP fight, asked either against a rival (PId, the fight to come) or of a
	/// record (PARId, the fight to replay).
	/// </summary>
	[ProtoContract]
	public class CSArenaBattle
	{
		[ProtoMember(1)] public long PId { get; set; }
		[ProtoMember(2)] public long PARId { get; set; }
	}
}
