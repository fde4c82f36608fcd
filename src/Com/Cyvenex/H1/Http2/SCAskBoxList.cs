using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Http2
{
	/// <summary>
	/// Reply to op 10076: the state of each lottery box.
	/// </summary>
	[ProtoContract]
	public class SCAskBoxList
	{
		[ProtoMember(1)] public List<PlayerBox> boxes { get; set; } = new List<PlayerBox>();
	}
}
