using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10210: recalls a stationed hero.
	/// </summary>
	[ProtoContract]
	public class CSRecallHero
	{
		[ProtoMember(1)] public int heroId { get; set; }
	}
}
