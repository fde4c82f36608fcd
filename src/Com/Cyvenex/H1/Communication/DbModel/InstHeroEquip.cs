using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstHeroEquip as the server sends it; ProtoToModel.toInstHeroEquip copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstHeroEquip
	{
		[ProtoMember(1)] public long HEId { get; set; }
		[ProtoMember(2)] public int HeroId { get; set; }
		[ProtoMember(3)] public long PId { get; set; }
		[ProtoMember(4)] public int GoodsId { get; set; }
		[ProtoMember(5)] public int CurrentLevel { get; set; }
		[ProtoMember(6)] public int CurrentExp { get; set; }
		[ProtoMember(7)] public int EquipLocation { get; set; }
	}
}
