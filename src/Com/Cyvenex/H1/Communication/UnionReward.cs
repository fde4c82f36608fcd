using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// One worship reward: classId, propId and the amount valNum.
	/// </summary>
	[ProtoContract]
	public class UnionReward
	{
		[ProtoMember(1)] public int classId { get; set; }
		[ProtoMember(2)] public int propId { get; set; }
		[ProtoMember(3)] public int valNum { get; set; }
	}
}
