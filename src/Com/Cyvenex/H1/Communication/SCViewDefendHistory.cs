/*
 * Carries the mine defence history returned for op 10144.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10144.
	/// </summary>
	[ProtoContract]
	public class SCViewDefendHistory
	{
		/// <summary>
		/// Stays empty, not null, when no entry arrives.
		/// </summary>
		[ProtoMember(1)] public List<MineralDefendHistory> historyList { get; set; } = new List<MineralDefendHistory>();
	}
}
