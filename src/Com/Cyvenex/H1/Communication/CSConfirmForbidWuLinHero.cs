using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10259: the opponent's heroes banned in a knockout fight (at most five).
	/// </summary>
	[ProtoContract]
	public class CSConfirmForbidWuLinHero
	{
		[ProtoMember(1)] public long forbidPId { get; set; }
		[ProtoMember(2)] public int round { get; set; }
		[ProtoMember(3)] public int battleId { get; set; }
		[ProtoMember(4)] public WuLinHeroStr heriList { get; set; }
	}
}
