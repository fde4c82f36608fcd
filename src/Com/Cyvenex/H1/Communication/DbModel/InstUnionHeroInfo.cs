using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstUnionHeroInfo as the server sends it; ProtoToModel.toInstUnionHeroInfo copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstUnionHeroInfo
	{
		[ProtoMember(1)] public int UHId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int HeroId { get; set; }
		[ProtoMember(4)] public long CreateTime { get; set; }
		[ProtoMember(5)] public int Type { get; set; }
		[ProtoMember(6)] public int EmpId { get; set; }
		[ProtoMember(7)] public string HeroInfo { get; set; }
	}
}
