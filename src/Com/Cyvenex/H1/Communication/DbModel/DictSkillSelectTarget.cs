using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictSkillSelectTarget as the server sends it; ProtoToModel.toDictSkillSelectTarget copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictSkillSelectTarget
	{
		[ProtoMember(1)] public int SSTId { get; set; }
		[ProtoMember(2)] public string SSTName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
