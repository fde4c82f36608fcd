using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// One fight of the arena tournament: its group, round, the two players (head, level, id, name,
	/// wins and losses) and who won (-1 not fought yet, 0 the defender, else the attacker).
	/// </summary>
	[ProtoContract]
	public class WuLinBattleInfo
	{
		[ProtoMember(1)] public int BattleId { get; set; }
		[ProtoMember(2)] public int littleGroup { get; set; }
		[ProtoMember(3)] public int isWin { get; set; }
		[ProtoMember(4)] public int round { get; set; }
		[ProtoMember(5)] public long attPId { get; set; }
		[ProtoMember(6)] public long defPId { get; set; }
		[ProtoMember(7)] public int attHPId { get; set; }
		[ProtoMember(8)] public int defHPId { get; set; }
		[ProtoMember(9)] public int attPLId { get; set; }
		[ProtoMember(10)] public int defPLId { get; set; }
		[ProtoMember(11)] public string attplayerName { get; set; }
		[ProtoMember(12)] public string defplayerName { get; set; }
		[ProtoMember(13)] public int attWinNum { get; set; }
		[ProtoMember(14)] public int attLoseNum { get; set; }
		[ProtoMember(15)] public int defWinNum { get; set; }
		[ProtoMember(16)] public int defWinLoseNum { get; set; }
	}
}
