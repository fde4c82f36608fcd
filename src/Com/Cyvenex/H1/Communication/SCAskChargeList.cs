using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10010: the charge offers, as the recharge dictionary rows of the platform.
	/// </summary>
	[ProtoContract]
	public class SCAskChargeList
	{
		[ProtoMember(1)] public List<DbModel.DictRechargePlatformGoods> chargeList { get; set; } = new List<DbModel.DictRechargePlatformGoods>();
	}
}
