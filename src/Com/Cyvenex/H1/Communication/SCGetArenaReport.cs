/*
 * Carries the arena report items returned for op 10100.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10100.
	/// </summary>
	[ProtoContract]
	public class SCGetArenaReport
	{
		/// <summary>
		/// Stays empty, not null, when no item arrives.
		/// </summary>
		[ProtoMember(1)] public List<ArenaReportItem> arenaReportItems { get; set; } = new List<ArenaReportItem>();
	}
}
