using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// InstWuLinGuess as the server sends it; ProtoToModel.toInstWuLinGuess copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstWuLinGuess
	{
		[ProtoMember(1)] public int IWGId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public long GuessPid { get; set; }
		[ProtoMember(4)] public int Cost { get; set; }
		[ProtoMember(5)] public string WeekDate { get; set; }
	}
}
