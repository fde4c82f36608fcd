using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstDefendHistory as the server sends it; ProtoToModel.toInstDefendHistory copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstDefendHistory
	{
		[ProtoMember(1)] public int DHId { get; set; }
		[ProtoMember(2)] public int PLId { get; set; }
		[ProtoMember(3)] public int AttackerId { get; set; }
		[ProtoMember(4)] public int PMId { get; set; }
		[ProtoMember(5)] public int MId { get; set; }
		[ProtoMember(6)] public long LastAttackTime { get; set; }
		[ProtoMember(7)] public string State { get; set; }
		[ProtoMember(8)] public string FightState { get; set; }
	}
}
