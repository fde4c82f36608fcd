using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroStar as the server sends it; ProtoToModel.toDictHeroStar copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroStar
	{
		[ProtoMember(1)] public int HSId { get; set; }
		[ProtoMember(2)] public int StarId { get; set; }
		[ProtoMember(3)] public int HeroId { get; set; }
		[ProtoMember(4)] public double GrowUpSTR { get; set; }
		[ProtoMember(5)] public double GrowUpAGI { get; set; }
		[ProtoMember(6)] public double GrowUpINT { get; set; }
	}
}
