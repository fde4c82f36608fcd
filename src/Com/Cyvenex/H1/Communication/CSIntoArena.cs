using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10094: enters the PVP arena.
	/// </summary>
	[ProtoContract]
	public class CSIntoArena
	{
	}
}
