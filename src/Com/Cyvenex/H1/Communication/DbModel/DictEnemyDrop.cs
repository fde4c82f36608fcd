using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictEnemyDrop as the server sends it; ProtoToModel.toDictEnemyDrop copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictEnemyDrop
	{
		[ProtoMember(1)] public int EDId { get; set; }
		[ProtoMember(2)] public int GoodsId { get; set; }
		[ProtoMember(3)] public int HeroId { get; set; }
		[ProtoMember(4)] public int HSId { get; set; }
		[ProtoMember(5)] public int HQId { get; set; }
		[ProtoMember(6)] public double Rate { get; set; }
	}
}
