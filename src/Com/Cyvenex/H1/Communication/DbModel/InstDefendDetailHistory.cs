using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstDefendDetailHistory as the server sends it; ProtoToModel.toInstDefendDetailHistory copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstDefendDetailHistory
	{
		[ProtoMember(1)] public int DDHId { get; set; }
		[ProtoMember(2)] public int DHId { get; set; }
		[ProtoMember(3)] public string FightState { get; set; }
		[ProtoMember(4)] public long AttackTime { get; set; }
		[ProtoMember(5)] public int FRId { get; set; }
		[ProtoMember(6)] public int PMId { get; set; }
		[ProtoMember(7)] public long PId { get; set; }
	}
}
