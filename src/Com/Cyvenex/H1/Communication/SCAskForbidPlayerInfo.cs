using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10257: the opponent's heroes.
	/// </summary>
	[ProtoContract]
	public class SCAskForbidPlayerInfo
	{
		[ProtoMember(1)] public List<ChatArenaHeroInfo> attackHeros { get; set; } = new List<ChatArenaHeroInfo>();
	}
}
