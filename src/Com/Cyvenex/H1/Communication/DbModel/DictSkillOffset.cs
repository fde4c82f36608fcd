using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictSkillOffset as the server sends it; ProtoToModel.toDictSkillOffset copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictSkillOffset
	{
		[ProtoMember(1)] public int SOId { get; set; }
		[ProtoMember(2)] public string OffsetName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
