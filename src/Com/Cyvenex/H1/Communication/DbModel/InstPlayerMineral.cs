using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerMineral as the server sends it; ProtoToModel.toInstPlayerMineral copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerMineral
	{
		[ProtoMember(1)] public int PMId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int MId { get; set; }
		[ProtoMember(4)] public string MState { get; set; }
		[ProtoMember(5)] public long OwnTime { get; set; }
		[ProtoMember(6)] public long FirstDefendTime { get; set; }
	}
}
