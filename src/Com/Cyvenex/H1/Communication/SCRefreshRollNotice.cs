using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10271: the lines of the scrolling notice.
	/// </summary>
	[ProtoContract]
	public class SCRefreshRollNotice
	{
		[ProtoMember(1)] public List<string> notice { get; set; } = new List<string>();
	}
}
