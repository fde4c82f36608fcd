/*
 * A protobuf-net request body that names a guild by unionId and carries the settings to change;
 * each ProtoMember number is that field's wire tag.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10178: changes the guild settings.
	/// </summary>
	[ProtoContract]
	public class CSModifyUnion
	{
		[ProtoMember(1)] public int unionId { get; set; }
		[ProtoMember(2)] public string unionName { get; set; }
		[ProtoMember(3)] public string unionNotice { get; set; }
		/// <summary>
		/// Tags 4 and 5 are in the reverse order of CSCreateUnion, so keep each number as it
		/// stands.
		/// </summary>
		[ProtoMember(4)] public int unionLevLimit { get; set; }
		[ProtoMember(5)] public int unionApplyType { get; set; }
		[ProtoMember(6)] public int unionIcon { get; set; }
	}
}
