using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10190: the worship times left and the rewards waiting.
	/// </summary>
	[ProtoContract]
	public class SCGetWorshipInfo
	{
		[ProtoMember(1)] public int remainTimes { get; set; }
		[ProtoMember(2)] public List<UnionReward> rewards { get; set; }
	}
}
