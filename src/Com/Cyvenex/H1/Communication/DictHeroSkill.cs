/*
 * Holds one hero skill definition row deserialized by protobuf-net, which matches the 26 tagged
 * properties to incoming fields by number; the class adds no checks, so every timing and weight
 * value arrives exactly as the message carries it.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroSkill as the server sends it; ProtoToModel.toDictHeroSkill copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroSkill
	{
		[ProtoMember(1)] public int HSId { get; set; }
		[ProtoMember(2)] public int SCId { get; set; }
		[ProtoMember(3)] public int HeroId { get; set; }
		[ProtoMember(4)] public string SkillName { get; set; }
		[ProtoMember(5)] public string SkillDesc { get; set; }
		[ProtoMember(6)] public int SkillSeq { get; set; }
		/// <summary>
		/// The timing values from here down to StartCDTime are plain doubles, so a field the
		/// message omits reads as 0.0 rather than null, and nothing here can tell an omitted time
		/// from a real zero.
		/// </summary>
		[ProtoMember(7)] public double AnimationTime { get; set; }
		[ProtoMember(8)] public double ReleaseTime { get; set; }
		[ProtoMember(9)] public double CDTime { get; set; }
		[ProtoMember(10)] public double BeforeCDTime { get; set; }
		[ProtoMember(11)] public double AfterCDTime { get; set; }
		[ProtoMember(12)] public double StartCDTime { get; set; }
		[ProtoMember(13)] public int SelectTargetRange { get; set; }
		[ProtoMember(14)] public string HeroAnimation { get; set; }
		[ProtoMember(15)] public int LessThanHeroLevel { get; set; }
		[ProtoMember(16)] public int DefaultFightExp { get; set; }
		[ProtoMember(17)] public int GrowUpFightExp { get; set; }
		[ProtoMember(18)] public int ReleaseWeight { get; set; }
		[ProtoMember(19)] public double PauseStartTime { get; set; }
		[ProtoMember(20)] public double PauseEndTime { get; set; }
		[ProtoMember(21)] public int HQId { get; set; }
		/// <summary>
		/// Missing booleans read false.
		/// </summary>
		[ProtoMember(22)] public bool ReplaceNormalAttack { get; set; }
		[ProtoMember(23)] public bool CanBeSilence { get; set; }
		[ProtoMember(24)] public string ResourceName { get; set; }
		[ProtoMember(25)] public string SkillAudio { get; set; }
		[ProtoMember(26)] public string SkillImage { get; set; }
	}
}
