/*
 * Carries the tournament fights returned for op 10243.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10243.
	/// </summary>
	[ProtoContract]
	public class SCGetWuLinBattleByRound
	{
		/// <summary>
		/// Stays empty, not null, when the reply lists no fights.
		/// </summary>
		[ProtoMember(1)] public List<WuLinBattleInfo> battle { get; set; } = new List<WuLinBattleInfo>();
	}
}
