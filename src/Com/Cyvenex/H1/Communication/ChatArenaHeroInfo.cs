using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A hero of a shared PVP fight.
	/// </summary>
	[ProtoContract]
	public class ChatArenaHeroInfo
	{
		[ProtoMember(1)] public int heroId { get; set; }
		/// <summary>
		/// Quality: the number of the hero's frame sprite.
		/// </summary>
		[ProtoMember(2)] public int hqId { get; set; }
		/// <summary>
		/// Number of stars.
		/// </summary>
		[ProtoMember(3)] public int starId { get; set; }
		[ProtoMember(4)] public int level { get; set; }
	}
}
