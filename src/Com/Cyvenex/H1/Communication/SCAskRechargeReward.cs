using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10202: the first recharge's rewards.
	/// </summary>
	[ProtoContract]
	public class SCAskRechargeReward
	{
		[ProtoMember(1)] public List<LevGiftReward> item { get; set; } = new List<LevGiftReward>();
	}
}
