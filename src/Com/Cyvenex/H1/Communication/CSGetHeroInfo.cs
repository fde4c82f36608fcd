using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10216: asks for another player's hero with its equipment and skills.
	/// </summary>
	[ProtoContract]
	public class CSGetHeroInfo
	{
		[ProtoMember(1)] public int heroId { get; set; }
		/// <summary>
		/// The player who owns the hero.
		/// </summary>
		[ProtoMember(2)] public long PId { get; set; }
	}
}
