using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictSkillRange as the server sends it; ProtoToModel.toDictSkillRange copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictSkillRange
	{
		[ProtoMember(1)] public int SRId { get; set; }
		[ProtoMember(2)] public string SRName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
