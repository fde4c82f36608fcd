using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// InstWuLinFinalRank as the server sends it; ProtoToModel.toInstWuLinFinalRank copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstWuLinFinalRank
	{
		[ProtoMember(1)] public int IWFId { get; set; }
		[ProtoMember(2)] public string WeekDate { get; set; }
		[ProtoMember(3)] public long PId { get; set; }
		[ProtoMember(4)] public int Rank { get; set; }
		[ProtoMember(5)] public string Rankname { get; set; }
	}
}
