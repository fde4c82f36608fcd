using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A team as the server keeps it: hero ids joined by commas.
	/// </summary>
	[ProtoContract]
	public class WuLinHeroStr
	{
		[ProtoMember(1)] public string HeroStr { get; set; }
	}
}
