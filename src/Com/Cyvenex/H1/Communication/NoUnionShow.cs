using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// The guilds a player without one may join.
	/// </summary>
	[ProtoContract]
	public class NoUnionShow
	{
	}
}
