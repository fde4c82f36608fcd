/*
 * Carries one expedition copy-player row from the server as a protobuf-net contract, and the
 * decoder matches wire fields to properties by tag number.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstExpeditionCopyPlayer as the server sends it; ProtoToModel.toInstExpeditionCopyPlayer copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstExpeditionCopyPlayer
	{
		[ProtoMember(1)] public int ECId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int CopyNum { get; set; }
		[ProtoMember(4)] public long CopyPlayerId { get; set; }
		[ProtoMember(5)] public int CopyPlayerLev { get; set; }
		[ProtoMember(6)] public string CopyPlayerName { get; set; }
		[ProtoMember(7)] public string CopyPlayerIcon { get; set; }
		[ProtoMember(8)] public string UnionName { get; set; }
		[ProtoMember(9)] public string HeroInfo { get; set; }
		[ProtoMember(10)] public long InitTime { get; set; }
		/// <summary>
		/// A bool left out of the message stays false, so the client cannot tell an unsent flag
		/// from a false one.
		/// </summary>
		[ProtoMember(11)] public bool BoxOpen { get; set; }
		[ProtoMember(12)] public bool CopyFinish { get; set; }
	}
}
