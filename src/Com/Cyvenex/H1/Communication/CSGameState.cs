using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10158: asks for the red points, gifts and activity states.
	/// </summary>
	[ProtoContract]
	public class CSGameState
	{
	}
}
