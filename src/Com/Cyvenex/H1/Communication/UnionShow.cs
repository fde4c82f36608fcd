using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// The player's guild with its members.
	/// </summary>
	[ProtoContract]
	public class UnionShow
	{
		[ProtoMember(1)] public DbModel.InstUnion union { get; set; }
		[ProtoMember(2)] public List<UnionPlayerInfo> info { get; set; }
	}
}
