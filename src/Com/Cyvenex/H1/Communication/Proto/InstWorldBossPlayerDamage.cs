/*
 * Protobuf-net matches these properties to the server's fields only by tag number, so tags 1 to 11
 * must keep their values.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// InstWorldBossPlayerDamage as the server sends it; ProtoToModel.toInstWorldBossPlayerDamage copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstWorldBossPlayerDamage
	{
		[ProtoMember(1)] public int WBPDId { get; set; }
		[ProtoMember(2)] public int WBId { get; set; }
		[ProtoMember(3)] public int BossLev { get; set; }
		[ProtoMember(4)] public long PId { get; set; }
		[ProtoMember(5)] public int PlayerNickname { get; set; }
		[ProtoMember(6)] public long LastAttackTime { get; set; }
		[ProtoMember(7)] public string AttackAddState { get; set; }
		[ProtoMember(8)] public int AttackAddNum { get; set; }
		/// <summary>
		/// TotalDamage is an int, so a damage sum can go no higher than int.MaxValue, 2147483647.
		/// </summary>
		[ProtoMember(9)] public int TotalDamage { get; set; }
		[ProtoMember(10)] public string RewardState { get; set; }
		[ProtoMember(11)] public int KillCDTimes { get; set; }
	}
}
