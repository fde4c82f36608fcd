using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictSkillTarget as the server sends it; ProtoToModel.toDictSkillTarget copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictSkillTarget
	{
		[ProtoMember(1)] public int STId { get; set; }
		[ProtoMember(2)] public string STName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
