using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstExpeditionMyHero as the server sends it; ProtoToModel.toInstExpeditionMyHero copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstExpeditionMyHero
	{
		[ProtoMember(1)] public int EMId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int Type { get; set; }
		[ProtoMember(4)] public long EmployPId { get; set; }
		[ProtoMember(5)] public int HeroId { get; set; }
		[ProtoMember(6)] public int CurHP { get; set; }
		[ProtoMember(7)] public int CurPower { get; set; }
	}
}
