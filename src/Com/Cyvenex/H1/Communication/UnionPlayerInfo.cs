using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A guild member: the player and the member record.
	/// </summary>
	[ProtoContract]
	public class UnionPlayerInfo
	{
		[ProtoMember(1)] public DbModel.InstPlayer player { get; set; }
		[ProtoMember(2)] public DbModel.InstUnionPlayer unionPlayer { get; set; }
	}
}
