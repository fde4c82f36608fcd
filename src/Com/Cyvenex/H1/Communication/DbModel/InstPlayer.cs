/*
 * Carries the player's own row from the server as a protobuf-net contract, with each property
 * filled from the wire field that has its tag.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayer as the server sends it; ProtoToModel.toInstPlayer copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayer
	{
		[ProtoMember(1)] public long PId { get; set; }
		[ProtoMember(2)] public string NickName { get; set; }
		[ProtoMember(3)] public int IconHeroId { get; set; }
		[ProtoMember(4)] public string PlatformKey { get; set; }
		[ProtoMember(5)] public int PlatformUserId { get; set; }
		[ProtoMember(6)] public long AccountId { get; set; }
		[ProtoMember(7)] public string PlayerKey { get; set; }
		[ProtoMember(8)] public string BindState { get; set; }
		[ProtoMember(9)] public string DeviceKey { get; set; }
		[ProtoMember(10)] public long RegisterTime { get; set; }
		[ProtoMember(11)] public long LastLoginTime { get; set; }
		[ProtoMember(12)] public int PLId { get; set; }
		[ProtoMember(13)] public int PCurrentExp { get; set; }
		[ProtoMember(14)] public int CurrentPower { get; set; }
		[ProtoMember(15)] public int SkillPointNum { get; set; }
		[ProtoMember(16)] public long CycSkillPointTime { get; set; }
		[ProtoMember(17)] public int VLId { get; set; }
		[ProtoMember(18)] public int HPId { get; set; }
		[ProtoMember(19)] public int MaxArenRankNum { get; set; }
		[ProtoMember(20)] public int PlatformId { get; set; }
		[ProtoMember(21)] public int PCId { get; set; }
		[ProtoMember(22)] public long LastRequstTime { get; set; }
		/// <summary>
		/// These two nullable longs stay null when the server omits their tags, whereas the plain
		/// numeric fields read as zero in that case.
		/// </summary>
		[ProtoMember(23)] public long? LastGoldFingerTime { get; set; }
		/// <summary>
		/// The lower-case name has no effect on decoding, since protobuf-net matches tag 24 rather
		/// than the property name, so renaming it keeps the wire format unchanged.
		/// </summary>
		[ProtoMember(24)] public long? abilityValue { get; set; }
	}
}
