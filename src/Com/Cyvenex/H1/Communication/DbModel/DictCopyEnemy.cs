using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictCopyEnemy as the server sends it; ProtoToModel.toDictCopyEnemy copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictCopyEnemy
	{
		[ProtoMember(1)] public int CEId { get; set; }
		[ProtoMember(2)] public int CLId { get; set; }
		[ProtoMember(3)] public int HeroId { get; set; }
		[ProtoMember(4)] public int HeroStarId { get; set; }
		[ProtoMember(5)] public int HQId { get; set; }
		[ProtoMember(6)] public int HeroLev { get; set; }
		[ProtoMember(7)] public bool IsBoss { get; set; }
		[ProtoMember(8)] public int BattleOrder { get; set; }
		[ProtoMember(9)] public int DropMoney { get; set; }
		[ProtoMember(10)] public int HQInfluence { get; set; }
	}
}
