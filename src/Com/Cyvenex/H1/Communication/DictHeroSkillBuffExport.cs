using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroSkillBuffExport as the server sends it; ProtoToModel.toDictHeroSkillBuffExport copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroSkillBuffExport
	{
		[ProtoMember(1)] public int HSBEId { get; set; }
		[ProtoMember(2)] public int HSBId { get; set; }
		[ProtoMember(3)] public int SEId { get; set; }
		[ProtoMember(4)] public int DefaultNum { get; set; }
		[ProtoMember(5)] public int GrowUpNum { get; set; }
		[ProtoMember(6)] public string ValType { get; set; }
	}
}
