using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroStarLevelFightPower as the server sends it; ProtoToModel.toDictHeroStarLevelFightPower copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroStarLevelFightPower
	{
		[ProtoMember(1)] public int HSLFId { get; set; }
		[ProtoMember(2)] public int? StarId { get; set; }
		[ProtoMember(3)] public int? LevelId { get; set; }
		[ProtoMember(4)] public int? FightPower { get; set; }
	}
}
