using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// InstWuLinApply as the server sends it; ProtoToModel.toInstWuLinApply copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstWuLinApply
	{
		[ProtoMember(1)] public int IWAId { get; set; }
		[ProtoMember(2)] public string WeekDate { get; set; }
		[ProtoMember(3)] public long PId { get; set; }
		[ProtoMember(4)] public int Round { get; set; }
		[ProtoMember(5)] public string GroupInfo { get; set; }
		[ProtoMember(6)] public int WinNum { get; set; }
		[ProtoMember(7)] public int LoseNum { get; set; }
	}
}
