using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerWorldBoss as the server sends it; ProtoToModel.toInstPlayerWorldBoss copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerWorldBoss
	{
		[ProtoMember(1)] public int PWBId { get; set; }
		[ProtoMember(2)] public int WBId { get; set; }
		[ProtoMember(3)] public long PId { get; set; }
		[ProtoMember(4)] public int PlayerNickname { get; set; }
		[ProtoMember(5)] public long LastAttackTime { get; set; }
		[ProtoMember(6)] public string AttackAddState { get; set; }
		[ProtoMember(7)] public int AttackAddNum { get; set; }
		[ProtoMember(8)] public int TotalDamage { get; set; }
		[ProtoMember(9)] public string RewardState { get; set; }
		[ProtoMember(10)] public int KillCDTimes { get; set; }
	}
}
