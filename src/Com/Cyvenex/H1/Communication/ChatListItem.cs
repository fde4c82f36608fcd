using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A chat line as the server lists it.
	/// </summary>
	[ProtoContract]
	public class ChatListItem
	{
		/// <summary>
		/// Send time in milliseconds since 1970 (UTC).
		/// </summary>
		[ProtoMember(1)] public long sendTime { get; set; }
		[ProtoMember(2)] public long sendPid { get; set; }
		/// <summary>
		/// Head photo id of the sender.
		/// </summary>
		[ProtoMember(3)] public int sendHPId { get; set; }
		/// <summary>
		/// Level of the sender.
		/// </summary>
		[ProtoMember(4)] public long sendPLId { get; set; }
		[ProtoMember(5)] public string sendNickName { get; set; }
		[ProtoMember(6)] public ChatBaseInfo baseInfo { get; set; }
		[ProtoMember(7)] public ChatArenaInfo arenaInfo { get; set; }
	}
}
