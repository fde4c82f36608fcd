using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10164: asks for the player's guild, or the guilds to join when the player has none.
	/// </summary>
	[ProtoContract]
	public class CSAskUnionInfo
	{
	}
}
