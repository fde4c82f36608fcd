using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroQualityEquip as the server sends it; ProtoToModel.toDictHeroQualityEquip copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroQualityEquip
	{
		[ProtoMember(1)] public int HQGId { get; set; }
		[ProtoMember(2)] public int HeroId { get; set; }
		[ProtoMember(3)] public int HQId { get; set; }
		[ProtoMember(4)] public int EquipLocation { get; set; }
		[ProtoMember(5)] public int GoodsId { get; set; }
	}
}
