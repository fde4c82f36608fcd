using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A hero of a shared PVP fight.
	/// </summary>
	[ProtoContract]
	public class ChatArenaHeroInfo
	{
	}
}
