using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroSkillBuffExprotTransform as the server sends it; ProtoToModel.toDictHeroSkillBuffExprotTransform copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroSkillBuffExprotTransform
	{
		[ProtoMember(1)] public int HSBETId { get; set; }
		[ProtoMember(2)] public int HSBEId { get; set; }
		[ProtoMember(3)] public int TransformPropId { get; set; }
		[ProtoMember(4)] public double TransformPercent { get; set; }
	}
}
