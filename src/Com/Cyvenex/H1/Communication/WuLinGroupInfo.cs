using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A group of the arena tournament.
	/// </summary>
	[ProtoContract]
	public class WuLinGroupInfo
	{
	}
}
