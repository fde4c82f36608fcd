using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A hero with its equipment and skills.
	/// </summary>
	[ProtoContract]
	public class HeroInfo
	{
	}
}
