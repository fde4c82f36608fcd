using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerLookDefender as the server sends it; ProtoToModel.toInstPlayerLookDefender copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerLookDefender
	{
		[ProtoMember(1)] public int PLDId { get; set; }
		[ProtoMember(2)] public int PLId { get; set; }
		[ProtoMember(3)] public long PId { get; set; }
		[ProtoMember(4)] public int MNum { get; set; }
		[ProtoMember(5)] public string AttackedInfo { get; set; }
		[ProtoMember(6)] public int CId { get; set; }
	}
}
