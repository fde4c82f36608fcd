using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10253: a bet's cost, the players one may bet on, the one bet on and the fights.
	/// </summary>
	[ProtoContract]
	public class SCAskGuessAllInfo
	{
		[ProtoMember(1)] public string costStr { get; set; }
		[ProtoMember(2)] public List<PlayerInfoItem> player { get; set; } = new List<PlayerInfoItem>();
		[ProtoMember(3)] public long guessPid { get; set; }
		[ProtoMember(4)] public List<WuLinBattleInfo> guessInfo { get; set; } = new List<WuLinBattleInfo>();
	}
}
