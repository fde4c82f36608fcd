using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10094: the player's attempts, cool-down, rank, three rivals and defence lineup.
	/// </summary>
	[ProtoContract]
	public class SCIntoArena
	{
		[ProtoMember(1)] public int totalAttackNum { get; set; }
		[ProtoMember(2)] public int haveAttackNum { get; set; }
		/// <summary>
		/// Cool-down left before the next fight, in milliseconds.
		/// </summary>
		[ProtoMember(3)] public long spareTime { get; set; }
		[ProtoMember(4)] public int rankNum { get; set; }
		[ProtoMember(5)] public List<PlayerInfoItem> playerInfos { get; set; } = new List<PlayerInfoItem>();
		[ProtoMember(6)] public List<InstPlayerArenaTeam> playerArenaTeams { get; set; } = new List<InstPlayerArenaTeam>();
	}
}
