using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerLook as the server sends it; ProtoToModel.toInstPlayerLook copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerLook
	{
		[ProtoMember(1)] public int PLId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int PMId { get; set; }
		[ProtoMember(4)] public int MId { get; set; }
		[ProtoMember(5)] public long AttackTime { get; set; }
		[ProtoMember(6)] public long FindTime { get; set; }
	}
}
