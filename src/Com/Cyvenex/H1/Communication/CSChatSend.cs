using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10234: sends a chat line; the reply is SCChatGet with the channel's newest lines.
	/// </summary>
	[ProtoContract]
	public class CSChatSend
	{
		[ProtoMember(1)] public ChatBaseInfo baseInfo { get; set; }
	}
}
