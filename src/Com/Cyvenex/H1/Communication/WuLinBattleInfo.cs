using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// One fight of the arena tournament.
	/// </summary>
	[ProtoContract]
	public class WuLinBattleInfo
	{
	}
}
