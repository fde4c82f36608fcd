using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// InstWorldBossDropLimit as the server sends it; ProtoToModel.toInstWorldBossDropLimit copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstWorldBossDropLimit
	{
		[ProtoMember(1)] public int WBDId { get; set; }
		[ProtoMember(2)] public int WBId { get; set; }
		[ProtoMember(3)] public int OrderId { get; set; }
		[ProtoMember(4)] public int AlreadyDrops { get; set; }
		[ProtoMember(5)] public int Lev { get; set; }
	}
}
