using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// InstWuLinWeek as the server sends it; ProtoToModel.toInstWuLinWeek copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstWuLinWeek
	{
		[ProtoMember(1)] public int IWWId { get; set; }
		[ProtoMember(2)] public string WeekDate { get; set; }
	}
}
