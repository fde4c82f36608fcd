/*
 * Carries the full tournament view for op 10241: the player's state as WuLinCurInfo, the teams,
 * the groups, the player's own fights and one fight list per bracket. Every list starts empty, so
 * a field absent from the reply deserializes to an empty list rather than null.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10241.
	/// </summary>
	[ProtoContract]
	public class SCGetWuLinInfo
	{
		/// <summary>
		/// The same type SCRefreshWuLinInfo sends on its own.
		/// </summary>
		[ProtoMember(1)] public WuLinCurInfo baseInfo { get; set; }
		[ProtoMember(2)] public List<WuLinHeroStr> heriList { get; set; } = new List<WuLinHeroStr>();
		[ProtoMember(3)] public List<WuLinGroupInfo> groupInfo { get; set; } = new List<WuLinGroupInfo>();
		[ProtoMember(4)] public List<WuLinBattleInfo> myBattle { get; set; } = new List<WuLinBattleInfo>();
		/// <summary>
		/// battle32 through battle2 hold field numbers 5 to 10 in that order.
		/// </summary>
		[ProtoMember(5)] public List<WuLinBattleInfo> battle32 { get; set; } = new List<WuLinBattleInfo>();
		[ProtoMember(6)] public List<WuLinBattleInfo> battle16 { get; set; } = new List<WuLinBattleInfo>();
		[ProtoMember(7)] public List<WuLinBattleInfo> battle8 { get; set; } = new List<WuLinBattleInfo>();
		[ProtoMember(8)] public List<WuLinBattleInfo> battle4 { get; set; } = new List<WuLinBattleInfo>();
		[ProtoMember(9)] public List<WuLinBattleInfo> battle3 { get; set; } = new List<WuLinBattleInfo>();
		[ProtoMember(10)] public List<WuLinBattleInfo> battle2 { get; set; } = new List<WuLinBattleInfo>();
	}
}
