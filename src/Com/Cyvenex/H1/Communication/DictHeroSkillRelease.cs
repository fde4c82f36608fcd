/*
 * Holds one skill release definition row read by protobuf-net, matching each of the 18 properties
 * to an incoming field by its number; none of its values are nullable, so any field the message
 * omits reads as 0, false or null.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroSkillRelease as the server sends it; ProtoToModel.toDictHeroSkillRelease copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroSkillRelease
	{
		[ProtoMember(1)] public int HSRId { get; set; }
		[ProtoMember(2)] public int HSId { get; set; }
		[ProtoMember(3)] public double ReleaseTime { get; set; }
		[ProtoMember(4)] public int NeedSkillLevel { get; set; }
		[ProtoMember(5)] public int SelfSOId { get; set; }
		[ProtoMember(6)] public int TargetSOId { get; set; }
		/// <summary>
		/// Omitted from the message, this reads false.
		/// </summary>
		[ProtoMember(7)] public bool IsBreak { get; set; }
		[ProtoMember(8)] public int ProjectileARId { get; set; }
		[ProtoMember(9)] public int TerrainARId { get; set; }
		[ProtoMember(10)] public int BeHitARId { get; set; }
		[ProtoMember(11)] public int SBALId { get; set; }
		[ProtoMember(12)] public double BuffHitPercent { get; set; }
		[ProtoMember(13)] public double BuffHitPercentCorrect { get; set; }
		[ProtoMember(14)] public double EffectDistance { get; set; }
		[ProtoMember(15)] public double EffectRange { get; set; }
		[ProtoMember(16)] public double BoomRadius { get; set; }
		/// <summary>
		/// The two audio names are strings and read null when missing.
		/// </summary>
		[ProtoMember(17)] public string BeHitAudio { get; set; }
		[ProtoMember(18)] public string AttackAudio { get; set; }
	}
}
