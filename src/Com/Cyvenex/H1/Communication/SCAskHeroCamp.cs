/*
 * The reply has a single list, and it starts empty, so a reply with no entries leaves an empty
 * list, not null.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10212.
	/// </summary>
	[ProtoContract]
	public class SCAskHeroCamp
	{
		[ProtoMember(1)] public List<EmployInfo> heroInfo { get; set; } = new List<EmployInfo>();
	}
}
