using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Http2
{
	/// <summary>
	/// The player's state of one lottery box (Dict_Box_Type BTId).
	/// </summary>
	[ProtoContract]
	public class PlayerBox
	{
		[ProtoMember(1)] public int BTId { get; set; }
		/// <summary>
		/// Free draws left today.
		/// </summary>
		[ProtoMember(2)] public int freeTimes { get; set; }
		/// <summary>
		/// When the next free draw is ready, in server milliseconds since 1970 (0: ready).
		/// </summary>
		[ProtoMember(3)] public long freeTime { get; set; }
		/// <summary>
		/// The hero the box features, and the ordinary heroes it shows.
		/// </summary>
		[ProtoMember(4)] public int hotHeroId { get; set; }
		[ProtoMember(5)] public List<int> heroIds { get; set; } = new List<int>();
	}
}
