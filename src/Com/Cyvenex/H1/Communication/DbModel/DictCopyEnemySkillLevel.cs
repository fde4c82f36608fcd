using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictCopyEnemySkillLevel as the server sends it; ProtoToModel.toDictCopyEnemySkillLevel copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictCopyEnemySkillLevel
	{
		[ProtoMember(1)] public int CESId { get; set; }
		[ProtoMember(2)] public int CEId { get; set; }
		[ProtoMember(3)] public int HSId { get; set; }
		[ProtoMember(4)] public int? SkillLev { get; set; }
	}
}
