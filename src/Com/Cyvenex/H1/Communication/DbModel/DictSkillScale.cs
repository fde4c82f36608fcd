using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictSkillScale as the server sends it; ProtoToModel.toDictSkillScale copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictSkillScale
	{
		[ProtoMember(1)] public int SSId { get; set; }
		[ProtoMember(2)] public string SSName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
