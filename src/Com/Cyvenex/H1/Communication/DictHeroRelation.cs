using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroRelation as the server sends it; ProtoToModel.toDictHeroRelation copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroRelation
	{
		[ProtoMember(1)] public int HRID { get; set; }
		[ProtoMember(2)] public int HRTID { get; set; }
		[ProtoMember(3)] public int HeroId { get; set; }
		[ProtoMember(4)] public int AddFightPower { get; set; }
		[ProtoMember(5)] public int FightPowerValNum { get; set; }
	}
}
