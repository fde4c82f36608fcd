using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictSkillClass as the server sends it; ProtoToModel.toDictSkillClass copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictSkillClass
	{
		[ProtoMember(1)] public int SCId { get; set; }
		[ProtoMember(2)] public string SCName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
