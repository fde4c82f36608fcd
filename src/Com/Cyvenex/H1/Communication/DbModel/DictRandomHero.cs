using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictRandomHero as the server sends it; ProtoToModel.toDictRandomHero copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictRandomHero
	{
		[ProtoMember(1)] public int RHId { get; set; }
		[ProtoMember(2)] public int BattlePos { get; set; }
		[ProtoMember(3)] public int Star { get; set; }
		[ProtoMember(4)] public int HeroId { get; set; }
	}
}
