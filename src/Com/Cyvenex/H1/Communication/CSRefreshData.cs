using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10196: asks for the player's base data, economy and the server clock.
	/// </summary>
	[ProtoContract]
	public class CSRefreshData
	{
	}
}
