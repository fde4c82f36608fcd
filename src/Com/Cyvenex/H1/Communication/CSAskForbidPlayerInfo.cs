using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10257: the opponent's heroes in a knockout fight, to ban some.
	/// </summary>
	[ProtoContract]
	public class CSAskForbidPlayerInfo
	{
		[ProtoMember(1)] public long forbidPId { get; set; }
		[ProtoMember(2)] public int round { get; set; }
		[ProtoMember(3)] public int battleId { get; set; }
	}
}
