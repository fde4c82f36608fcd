using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10253: the tournament's bets.
	/// </summary>
	[ProtoContract]
	public class CSAskGuessAllInfo
	{
	}
}
