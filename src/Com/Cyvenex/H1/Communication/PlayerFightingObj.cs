using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A player and the heroes he fights with.
	/// </summary>
	[ProtoContract]
	public class PlayerFightingObj
	{
		[ProtoMember(1)] public DbModel.InstPlayer instPlayers { get; set; }
		[ProtoMember(2)] public List<HeroInfo> heroInfos { get; set; } = new List<HeroInfo>();
	}
}
