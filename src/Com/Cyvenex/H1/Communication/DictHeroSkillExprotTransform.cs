using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroSkillExprotTransform as the server sends it; ProtoToModel.toDictHeroSkillExprotTransform copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroSkillExprotTransform
	{
		[ProtoMember(1)] public int HSETId { get; set; }
		[ProtoMember(2)] public int HSEId { get; set; }
		[ProtoMember(3)] public int TransformPropId { get; set; }
		[ProtoMember(4)] public double TransformPercent { get; set; }
		[ProtoMember(5)] public double GrowUpPercent { get; set; }
	}
}
