using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A hero with its equipment and skills.
	/// </summary>
	[ProtoContract]
	public class HeroInfo
	{
		[ProtoMember(1)] public DbModel.InstPlayerHero instPlayerHeros { get; set; }
		[ProtoMember(2)] public List<DbModel.InstHeroEquip> instHeroEquips { get; set; } = new List<DbModel.InstHeroEquip>();
		[ProtoMember(3)] public List<DbModel.InstHeroSkill> instHeroSkills { get; set; } = new List<DbModel.InstHeroSkill>();
		/// <summary>
		/// Life left, 0 to 100.
		/// </summary>
		[ProtoMember(4)] public int spareHP { get; set; }
		/// <summary>
		/// Anger left, 0 to 100.
		/// </summary>
		[ProtoMember(5)] public int sparePower { get; set; }
	}
}
