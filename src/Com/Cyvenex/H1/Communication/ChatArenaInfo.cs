using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A shared PVP fight in a chat line.
	/// </summary>
	[ProtoContract]
	public class ChatArenaInfo
	{
	}
}
