using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// InstWuLinHeroInfo as the server sends it; ProtoToModel.toInstWuLinHeroInfo copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstWuLinHeroInfo
	{
		[ProtoMember(1)] public int IWHId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int Pos { get; set; }
		[ProtoMember(4)] public int Round { get; set; }
		[ProtoMember(5)] public int Hero { get; set; }
		[ProtoMember(6)] public string HeroInfo { get; set; }
		[ProtoMember(7)] public long ConfirmTime { get; set; }
	}
}
