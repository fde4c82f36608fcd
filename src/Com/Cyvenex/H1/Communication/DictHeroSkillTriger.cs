using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroSkillTriger as the server sends it; ProtoToModel.toDictHeroSkillTriger copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroSkillTriger
	{
		[ProtoMember(1)] public int HSTId { get; set; }
		[ProtoMember(2)] public int HSId { get; set; }
		[ProtoMember(3)] public int STId { get; set; }
		[ProtoMember(4)] public double TigerNum { get; set; }
		[ProtoMember(5)] public string ValType { get; set; }
	}
}
