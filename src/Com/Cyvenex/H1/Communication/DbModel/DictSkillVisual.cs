using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictSkillVisual as the server sends it; ProtoToModel.toDictSkillVisual copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictSkillVisual
	{
		[ProtoMember(1)] public int SVId { get; set; }
		[ProtoMember(2)] public string SVName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
