using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerHerosWorldBoss as the server sends it; ProtoToModel.toInstPlayerHerosWorldBoss copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerHerosWorldBoss
	{
		[ProtoMember(1)] public int PHWBId { get; set; }
		[ProtoMember(2)] public int PWBId { get; set; }
		[ProtoMember(3)] public int FightingObj { get; set; }
	}
}
