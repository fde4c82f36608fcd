using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to ops 10234 and 10235: the channel's newest lines.
	/// </summary>
	[ProtoContract]
	public class SCChatGet
	{
		[ProtoMember(1)] public List<ChatListItem> chatList { get; set; } = new List<ChatListItem>();
	}
}
