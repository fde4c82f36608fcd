using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to starting the game: the player's data.
	/// </summary>
	[ProtoContract]
	public class SCBeginGame
	{
	}
}
