/*
 * Holds one hero definition row as read by protobuf-net; properties are matched to the server's
 * fields by number, not by name or position, so tags 1 to 27 must keep agreeing with what the
 * server writes.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHero as the server sends it; ProtoToModel.toDictHero copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHero
	{
		[ProtoMember(1)] public int HeroId { get; set; }
		[ProtoMember(2)] public string HeroName { get; set; }
		[ProtoMember(3)] public int HeroSex { get; set; }
		[ProtoMember(4)] public int CareerId { get; set; }
		[ProtoMember(5)] public int DefaultStarId { get; set; }
		[ProtoMember(6)] public int DefaultSTR { get; set; }
		[ProtoMember(7)] public int DefaultAGI { get; set; }
		[ProtoMember(8)] public int DefaultINT { get; set; }
		[ProtoMember(9)] public int DefaultPhyATK { get; set; }
		[ProtoMember(10)] public int DefaultMagATK { get; set; }
		[ProtoMember(11)] public int DefaultPhyDEF { get; set; }
		[ProtoMember(12)] public int DefaultMagDEF { get; set; }
		[ProtoMember(13)] public int DefaultHP { get; set; }
		[ProtoMember(14)] public double DefaultPhyCrit { get; set; }
		[ProtoMember(15)] public int StarGoodsId { get; set; }
		[ProtoMember(16)] public int GoldNum { get; set; }
		[ProtoMember(17)] public string HeroDesc { get; set; }
		[ProtoMember(18)] public string Voiceover { get; set; }
		[ProtoMember(19)] public int BattlePos { get; set; }
		[ProtoMember(20)] public int BattlePosWeight { get; set; }
		/// <summary>
		/// Height, Speed and HalfWidth are nullable doubles: if the server leaves them out they
		/// read as null, so callers must check HasValue before using them, while DefaultPhyCrit in
		/// the same record falls back to 0.
		/// </summary>
		[ProtoMember(21)] public double? Height { get; set; }
		[ProtoMember(22)] public double? Speed { get; set; }
		[ProtoMember(23)] public double? HalfWidth { get; set; }
		/// <summary>
		/// A missing field reads false.
		/// </summary>
		[ProtoMember(24)] public bool IsShow { get; set; }
		[ProtoMember(25)] public string ResourceName { get; set; }
		[ProtoMember(26)] public int TypeClassId { get; set; }
		[ProtoMember(27)] public string DeadVoiceName { get; set; }
	}
}
