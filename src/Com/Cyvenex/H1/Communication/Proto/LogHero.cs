using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// LogHero as the server sends it; ProtoToModel.toLogHero copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class LogHero
	{
		[ProtoMember(1)] public int Id { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int DoWayId { get; set; }
		[ProtoMember(4)] public int HeroId { get; set; }
		[ProtoMember(5)] public double ValNum { get; set; }
		[ProtoMember(6)] public long DoTime { get; set; }
	}
}
