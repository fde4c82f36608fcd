using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// The player's guild with its members.
	/// </summary>
	[ProtoContract]
	public class UnionShow
	{
	}
}
