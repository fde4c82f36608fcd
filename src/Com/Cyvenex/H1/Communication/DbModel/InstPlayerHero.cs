using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerHero as the server sends it; ProtoToModel.toInstPlayerHero copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerHero
	{
		[ProtoMember(1)] public int PHID { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int HeroId { get; set; }
		[ProtoMember(4)] public int StartId { get; set; }
		[ProtoMember(5)] public int HQId { get; set; }
		[ProtoMember(6)] public int LevelId { get; set; }
		[ProtoMember(7)] public int CurrentExp { get; set; }
		[ProtoMember(8)] public double FightPower { get; set; }
	}
}
