using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10170.
	/// </summary>
	[ProtoContract]
	public class SCAskUnionApply
	{
		[ProtoMember(1)] public List<UnionApplyInfo> info { get; set; }
	}
}
