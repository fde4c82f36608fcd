using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A chat line as the server lists it.
	/// </summary>
	[ProtoContract]
	public class ChatListItem
	{
	}
}
