using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10208: stations one of the player's heroes in the camp.
	/// </summary>
	[ProtoContract]
	public class CSSendHero
	{
		[ProtoMember(1)] public int heroId { get; set; }
	}
}
