using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictSkillExport as the server sends it; ProtoToModel.toDictSkillExport copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictSkillExport
	{
		[ProtoMember(1)] public int SEId { get; set; }
		[ProtoMember(2)] public string SEName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
