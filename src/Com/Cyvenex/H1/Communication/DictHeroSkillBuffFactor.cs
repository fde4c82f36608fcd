using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroSkillBuffFactor as the server sends it; ProtoToModel.toDictHeroSkillBuffFactor copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroSkillBuffFactor
	{
		[ProtoMember(1)] public int HSBFId { get; set; }
		[ProtoMember(2)] public int HSBId { get; set; }
		[ProtoMember(3)] public int BFId { get; set; }
		[ProtoMember(4)] public int DefaultBFNum { get; set; }
		[ProtoMember(5)] public int GrowUpNum { get; set; }
		[ProtoMember(6)] public string ValType { get; set; }
	}
}
