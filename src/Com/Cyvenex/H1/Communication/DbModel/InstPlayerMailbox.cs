/*
 * Carries one mailbox row from the server as a protobuf-net contract, and each property is filled
 * from the wire field with its tag.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerMailbox as the server sends it; ProtoToModel.toInstPlayerMailbox copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerMailbox
	{
		[ProtoMember(1)] public long PMId { get; set; }
		/// <summary>
		/// PId is nullable, so a message without tag 2 leaves it null rather than 0.
		/// </summary>
		[ProtoMember(2)] public long? PId { get; set; }
		[ProtoMember(3)] public string MailType { get; set; }
		[ProtoMember(4)] public bool IsSystem { get; set; }
		[ProtoMember(5)] public long SendPid { get; set; }
		[ProtoMember(6)] public string SendName { get; set; }
		[ProtoMember(7)] public int MTId { get; set; }
		[ProtoMember(8)] public string MailTitle { get; set; }
		[ProtoMember(9)] public string MailContent { get; set; }
		/// <summary>
		/// The odd casing of SendTIme only matters to C# callers, because the wire uses tag 10.
		/// </summary>
		[ProtoMember(10)] public long SendTIme { get; set; }
		[ProtoMember(11)] public long EndTime { get; set; }
		[ProtoMember(12)] public string GetState { get; set; }
		[ProtoMember(13)] public string ReadState { get; set; }
		[ProtoMember(14)] public string DelState { get; set; }
		[ProtoMember(15)] public string Version { get; set; }
	}
}
