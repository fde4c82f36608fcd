using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// LogHeroProp as the server sends it; ProtoToModel.toLogHeroProp copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class LogHeroProp
	{
		[ProtoMember(1)] public int Id { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int HeroId { get; set; }
		[ProtoMember(4)] public int DoWayId { get; set; }
		[ProtoMember(5)] public int ClassId { get; set; }
		[ProtoMember(6)] public int ObjId { get; set; }
		[ProtoMember(7)] public int PropId { get; set; }
		[ProtoMember(8)] public double ValNum { get; set; }
		[ProtoMember(9)] public string ValType { get; set; }
		[ProtoMember(10)] public long DoTime { get; set; }
	}
}
