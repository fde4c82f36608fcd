using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroSkillBuffFactorTransform as the server sends it; ProtoToModel.toDictHeroSkillBuffFactorTransform copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroSkillBuffFactorTransform
	{
		[ProtoMember(1)] public int HSBFTId { get; set; }
		[ProtoMember(2)] public int HSBFId { get; set; }
		[ProtoMember(3)] public int TransformPropId { get; set; }
		[ProtoMember(4)] public double TransformPercent { get; set; }
	}
}
