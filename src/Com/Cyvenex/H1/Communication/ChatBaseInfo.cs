using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// What a chat line carries.
	/// </summary>
	[ProtoContract]
	public class ChatBaseInfo
	{
		[ProtoMember(1)] public string chatContent { get; set; }
		[ProtoMember(2)] public string chatTitle { get; set; }
		/// <summary>
		/// Channel (Chat.ChatType as int).
		/// </summary>
		[ProtoMember(3)] public int chatType { get; set; }
		/// <summary>
		/// Kind of line (Chat.ChatContentType as int).
		/// </summary>
		[ProtoMember(4)] public int contentType { get; set; }
		/// <summary>
		/// Id of the shared arena fight of a PVP line.
		/// </summary>
		[ProtoMember(5)] public long parId { get; set; }
		[ProtoMember(6)] public long targetPid { get; set; }
		[ProtoMember(7)] public string targetNickName { get; set; }
		/// <summary>
		/// Level of the private-chat target.
		/// </summary>
		[ProtoMember(8)] public long targetPLId { get; set; }
		/// <summary>
		/// Head photo id of the private-chat target.
		/// </summary>
		[ProtoMember(9)] public int targetHPId { get; set; }
	}
}
