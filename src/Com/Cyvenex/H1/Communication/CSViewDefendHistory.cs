using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10144: asks for the fights at the player's mines.
	/// </summary>
	[ProtoContract]
	public class CSViewDefendHistory
	{
	}
}
