using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstExpeditionPlayer as the server sends it; ProtoToModel.toInstExpeditionPlayer copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstExpeditionPlayer
	{
		[ProtoMember(1)] public int EPId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int CurNum { get; set; }
	}
}
