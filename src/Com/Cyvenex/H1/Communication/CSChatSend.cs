using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10234: sends a chat line.
	/// </summary>
	[ProtoContract]
	public class CSChatSend
	{
	}
}
