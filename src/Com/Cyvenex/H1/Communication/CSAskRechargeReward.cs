using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10202: asks for the rewards of the first recharge.
	/// </summary>
	[ProtoContract]
	public class CSAskRechargeReward
	{
	}
}
