using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstAttackDeadHeroRecord as the server sends it; ProtoToModel.toInstAttackDeadHeroRecord copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstAttackDeadHeroRecord
	{
		[ProtoMember(1)] public int ADRId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int PLId { get; set; }
		[ProtoMember(4)] public int HeroId { get; set; }
		[ProtoMember(5)] public int CurrentHp { get; set; }
		[ProtoMember(6)] public int CurrentMp { get; set; }
	}
}
