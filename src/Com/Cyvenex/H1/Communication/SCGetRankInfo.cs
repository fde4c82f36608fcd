using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10098: the players by rank, best first.
	/// </summary>
	[ProtoContract]
	public class SCGetRankInfo
	{
		[ProtoMember(1)] public List<PlayerInfoItem> playerInfos { get; set; } = new List<PlayerInfoItem>();
	}
}
