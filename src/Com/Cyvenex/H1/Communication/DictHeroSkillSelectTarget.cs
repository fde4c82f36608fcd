using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroSkillSelectTarget as the server sends it; ProtoToModel.toDictHeroSkillSelectTarget copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroSkillSelectTarget
	{
		[ProtoMember(1)] public int HSSTId { get; set; }
		[ProtoMember(2)] public int HSRId { get; set; }
		[ProtoMember(3)] public int STId { get; set; }
		[ProtoMember(4)] public int SSTId { get; set; }
		[ProtoMember(5)] public int SelectNum { get; set; }
		[ProtoMember(6)] public string ValType { get; set; }
		[ProtoMember(7)] public bool IsMaster { get; set; }
		[ProtoMember(8)] public int TargetNum { get; set; }
	}
}
