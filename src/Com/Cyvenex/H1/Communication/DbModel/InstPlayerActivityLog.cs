using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerActivityLog as the server sends it; ProtoToModel.toInstPlayerActivityLog copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerActivityLog
	{
		[ProtoMember(1)] public int IPALId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int ADId { get; set; }
		[ProtoMember(4)] public int ADNum { get; set; }
		[ProtoMember(5)] public bool IsSendMail { get; set; }
		[ProtoMember(6)] public long SendMailTime { get; set; }
		[ProtoMember(7)] public long BalanceTime { get; set; }
	}
}
