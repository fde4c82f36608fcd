using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10235: asks for the newest lines of a channel.
	/// </summary>
	[ProtoContract]
	public class CSChatGet
	{
		/// <summary>
		/// Channel (Chat.ChatType as int).
		/// </summary>
		[ProtoMember(1)] public int chatType { get; set; }
	}
}
