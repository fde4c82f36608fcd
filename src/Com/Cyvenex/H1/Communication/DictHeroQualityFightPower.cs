using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroQualityFightPower as the server sends it; ProtoToModel.toDictHeroQualityFightPower copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroQualityFightPower
	{
		[ProtoMember(1)] public int HQFId { get; set; }
		[ProtoMember(2)] public int HeroId { get; set; }
		[ProtoMember(3)] public int HQId { get; set; }
		[ProtoMember(4)] public double FightPower { get; set; }
	}
}
