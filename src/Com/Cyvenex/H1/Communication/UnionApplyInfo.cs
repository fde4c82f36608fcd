using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A player asking to join the guild.
	/// </summary>
	[ProtoContract]
	public class UnionApplyInfo
	{
		[ProtoMember(1)] public DbModel.InstPlayer player { get; set; }
		[ProtoMember(2)] public DbModel.InstUnionApply unionApply { get; set; }
	}
}
