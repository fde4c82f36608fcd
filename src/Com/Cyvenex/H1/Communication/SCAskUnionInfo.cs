using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10164.
	/// </summary>
	[ProtoContract]
	public class SCAskUnionInfo
	{
		[ProtoMember(1)] public DbModel.InstUnionPlayer myUnionPlayer { get; set; }
		/// <summary>
		/// 1 when the player is in a guild (unionShow is set), else noUnionShow is set.
		/// </summary>
		[ProtoMember(2)] public int isHaveUion { get; set; }
		[ProtoMember(3)] public UnionShow unionShow { get; set; }
		[ProtoMember(4)] public NoUnionShow noUnionShow { get; set; }
		/// <summary>
		/// "count|flag": worships done today and whether the player was worshipped (flag not "0").
		/// </summary>
		[ProtoMember(5)] public string worshipStr { get; set; }
	}
}
