using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstMineralDefenderHero as the server sends it; ProtoToModel.toInstMineralDefenderHero copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstMineralDefenderHero
	{
		[ProtoMember(1)] public int MDId { get; set; }
		[ProtoMember(2)] public int MDPId { get; set; }
		[ProtoMember(3)] public int HeroId { get; set; }
	}
}
