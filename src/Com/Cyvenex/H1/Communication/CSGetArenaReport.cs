using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10100: asks for the player's PVP records.
	/// </summary>
	[ProtoContract]
	public class CSGetArenaReport
	{
	}
}
