using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// InstWuLinForbidHero as the server sends it; ProtoToModel.toInstWuLinForbidHero copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstWuLinForbidHero
	{
		[ProtoMember(1)] public int IWFId { get; set; }
		[ProtoMember(2)] public long AttPid { get; set; }
		[ProtoMember(3)] public long DefPid { get; set; }
		[ProtoMember(4)] public int Round { get; set; }
		[ProtoMember(5)] public string HeroInfo { get; set; }
	}
}
