using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10237: asks how many world lines the player sent today.
	/// </summary>
	[ProtoContract]
	public class CSChatGetWorldTimes
	{
	}
}
