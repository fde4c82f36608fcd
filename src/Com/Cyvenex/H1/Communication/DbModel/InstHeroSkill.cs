using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstHeroSkill as the server sends it; ProtoToModel.toInstHeroSkill copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstHeroSkill
	{
		[ProtoMember(1)] public int IHSId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int HeroId { get; set; }
		[ProtoMember(4)] public int HSId { get; set; }
		[ProtoMember(5)] public int HSLevel { get; set; }
	}
}
