using ProtoBuf;

namespace Com.Cyvenex.H1.Http2
{
	/// <summary>
	/// Op 10076: asks for the player's lottery boxes.
	/// </summary>
	[ProtoContract]
	public class CSAskBoxList
	{
	}
}
