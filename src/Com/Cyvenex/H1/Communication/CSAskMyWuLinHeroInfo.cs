using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10247: the player's group (type 4), signing up with the team (type 1) or the team changed before a knockout fight (type 2).
	/// </summary>
	[ProtoContract]
	public class CSAskMyWuLinHeroInfo
	{
		[ProtoMember(1)] public int type { get; set; }
		[ProtoMember(2)] public WuLinHeroStr heriList { get; set; }
	}
}
