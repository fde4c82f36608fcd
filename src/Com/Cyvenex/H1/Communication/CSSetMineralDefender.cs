using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10136: sets the heroes that defend one of the player's mines.
	/// </summary>
	[ProtoContract]
	public class CSSetMineralDefender
	{
		[ProtoMember(1)] public int PMId { get; set; }
		[ProtoMember(2)] public List<int> heroIds { get; set; } = new List<int>();
	}
}
