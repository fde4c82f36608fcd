using System.Collections.Generic;
using Com.Cyvenex.H1.Communication.DbModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Http2
{
	/// <summary>
	/// One thing a draw gave: goods (ClassId 2, ObjId the goods id, valNum the count) or a hero (ClassId 1, ObjId
	/// the hero id); a hero new to the player comes with its record and skills, one already owned without.
	/// </summary>
	[ProtoContract]
	public class GambleResult
	{
		[ProtoMember(1)] public int ClassId { get; set; }
		[ProtoMember(2)] public int ObjId { get; set; }
		[ProtoMember(3)] public int valNum { get; set; }
		[ProtoMember(4)] public InstPlayerHero hero { get; set; }
		[ProtoMember(5)] public List<InstHeroSkill> heroSkills { get; set; }
	}
}
