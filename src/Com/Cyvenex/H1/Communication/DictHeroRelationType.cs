using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroRelationType as the server sends it; ProtoToModel.toDictHeroRelationType copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroRelationType
	{
		[ProtoMember(1)] public int HRTID { get; set; }
		[ProtoMember(2)] public string RelationName { get; set; }
		[ProtoMember(3)] public int HeroId { get; set; }
		[ProtoMember(4)] public string DescStr { get; set; }
	}
}
