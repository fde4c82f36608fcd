using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictSkillBeHitAnimationLocation as the server sends it; ProtoToModel.toDictSkillBeHitAnimationLocation copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictSkillBeHitAnimationLocation
	{
		[ProtoMember(1)] public int SBALId { get; set; }
		[ProtoMember(2)] public string SBALName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
