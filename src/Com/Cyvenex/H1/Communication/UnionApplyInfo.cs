using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A player asking to join the guild.
	/// </summary>
	[ProtoContract]
	public class UnionApplyInfo
	{
	}
}
