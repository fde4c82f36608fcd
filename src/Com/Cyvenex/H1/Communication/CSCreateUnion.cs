/*
 * A protobuf-net request body carrying a new guild's settings; each ProtoMember number is that
 * field's wire tag.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10166: creates a guild.
	/// </summary>
	[ProtoContract]
	public class CSCreateUnion
	{
		[ProtoMember(1)] public string unionName { get; set; }
		[ProtoMember(2)] public string unionNotice { get; set; }
		[ProtoMember(3)] public int unionIcon { get; set; }
		/// <summary>
		/// Apply type is tag 4 here but tag 5 in CSModifyUnion.
		/// </summary>
		[ProtoMember(4)] public int unionApplyType { get; set; }
		[ProtoMember(5)] public int unionLevLimit { get; set; }
	}
}
