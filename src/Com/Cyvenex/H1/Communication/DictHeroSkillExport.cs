using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroSkillExport as the server sends it; ProtoToModel.toDictHeroSkillExport copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroSkillExport
	{
		[ProtoMember(1)] public int HSEId { get; set; }
		[ProtoMember(2)] public int HSId { get; set; }
		[ProtoMember(3)] public int STId { get; set; }
		[ProtoMember(4)] public int HSSTId { get; set; }
		[ProtoMember(5)] public int HSRId { get; set; }
		[ProtoMember(6)] public int SEId { get; set; }
		[ProtoMember(7)] public int DefaultNum { get; set; }
		[ProtoMember(8)] public int GrowUpNum { get; set; }
		[ProtoMember(9)] public string ValType { get; set; }
	}
}
