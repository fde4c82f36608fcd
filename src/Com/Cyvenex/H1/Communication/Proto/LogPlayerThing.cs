using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// LogPlayerThing as the server sends it; ProtoToModel.toLogPlayerThing copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class LogPlayerThing
	{
		[ProtoMember(1)] public int Id { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int DoWayId { get; set; }
		[ProtoMember(4)] public int GTId { get; set; }
		[ProtoMember(5)] public int GoodsId { get; set; }
		[ProtoMember(6)] public double ValNum { get; set; }
		[ProtoMember(7)] public long DoTime { get; set; }
	}
}
