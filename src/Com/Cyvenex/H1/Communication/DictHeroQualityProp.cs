using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroQualityProp as the server sends it; ProtoToModel.toDictHeroQualityProp copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroQualityProp
	{
		[ProtoMember(1)] public int HQPId { get; set; }
		[ProtoMember(2)] public int HeroId { get; set; }
		[ProtoMember(3)] public int HQId { get; set; }
		[ProtoMember(4)] public int PropId { get; set; }
		[ProtoMember(5)] public double ValNum { get; set; }
		[ProtoMember(6)] public string ValType { get; set; }
	}
}
