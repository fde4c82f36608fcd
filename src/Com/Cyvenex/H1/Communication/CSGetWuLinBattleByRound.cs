using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10243: the fights of a round.
	/// </summary>
	[ProtoContract]
	public class CSGetWuLinBattleByRound
	{
		[ProtoMember(1)] public int round { get; set; }
	}
}
