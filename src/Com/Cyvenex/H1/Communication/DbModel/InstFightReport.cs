using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstFightReport as the server sends it; ProtoToModel.toInstFightReport copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstFightReport
	{
		[ProtoMember(1)] public int FRId { get; set; }
		[ProtoMember(2)] public int AttackObject { get; set; }
		[ProtoMember(3)] public int AttackedObject { get; set; }
		[ProtoMember(4)] public long FightTime { get; set; }
	}
}
