using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// The guilds a player without one may join.
	/// </summary>
	[ProtoContract]
	public class NoUnionShow
	{
		[ProtoMember(1)] public List<DbModel.InstUnion> union { get; set; }
	}
}
