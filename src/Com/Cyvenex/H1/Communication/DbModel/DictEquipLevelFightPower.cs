using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictEquipLevelFightPower as the server sends it; ProtoToModel.toDictEquipLevelFightPower copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictEquipLevelFightPower
	{
		[ProtoMember(1)] public int ELFId { get; set; }
		[ProtoMember(2)] public int GoodsId { get; set; }
		[ProtoMember(3)] public int LevelId { get; set; }
		[ProtoMember(4)] public double FightPower { get; set; }
	}
}
