using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10251: a fought battle, to replay it.
	/// </summary>
	[ProtoContract]
	public class CSAskWuLinBattleInfo
	{
		[ProtoMember(1)] public int BattleId { get; set; }
		[ProtoMember(2)] public long attPid { get; set; }
		[ProtoMember(3)] public long defPid { get; set; }
		[ProtoMember(4)] public int round { get; set; }
	}
}
