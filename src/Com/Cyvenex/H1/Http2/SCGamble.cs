using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Http2
{
	/// <summary>
	/// Reply to op 10078: what the draws gave.
	/// </summary>
	[ProtoContract]
	public class SCGamble
	{
		[ProtoMember(1)] public List<GambleResult> itemList { get; set; } = new List<GambleResult>();
	}
}
