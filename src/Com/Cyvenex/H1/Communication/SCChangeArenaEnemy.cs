/*
 * The new arena opponents come as PlayerInfoItem entries; a reply with none leaves the list empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10096.
	/// </summary>
	[ProtoContract]
	public class SCChangeArenaEnemy
	{
		[ProtoMember(1)] public List<PlayerInfoItem> playerInfos { get; set; } = new List<PlayerInfoItem>();
	}
}
