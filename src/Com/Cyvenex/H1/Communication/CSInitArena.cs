using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10092: sets the player's PVP defence lineup.
	/// </summary>
	[ProtoContract]
	public class CSInitArena
	{
		[ProtoMember(1)] public List<int> heroIds { get; set; } = new List<int>();
	}
}
