/*
 * Carries one mineral row decoded by protobuf-net; absent fields keep their defaults, 0 or null.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictMineral as the server sends it; ProtoToModel.toDictMineral copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictMineral
	{
		/// <summary>
		/// Tags 1 to 15 must stay fixed, since renumbering makes existing encoded data land in the
		/// wrong properties.
		/// </summary>
		[ProtoMember(1)] public int MId { get; set; }
		[ProtoMember(2)] public string MName { get; set; }
		[ProtoMember(3)] public int MClassId { get; set; }
		[ProtoMember(4)] public int MPropId { get; set; }
		[ProtoMember(5)] public int MNum { get; set; }
		/// <summary>
		/// These two are doubles, so they can hold fractional values, unlike the int fields.
		/// </summary>
		[ProtoMember(6)] public double PerHeroSpeed { get; set; }
		[ProtoMember(7)] public double ProductCount { get; set; }
		[ProtoMember(8)] public int ProductClassId { get; set; }
		[ProtoMember(9)] public int ProductPropId { get; set; }
		[ProtoMember(10)] public int ProductObjId { get; set; }
		[ProtoMember(11)] public int PLevLimit { get; set; }
		[ProtoMember(12)] public int Weight { get; set; }
		[ProtoMember(13)] public string Background { get; set; }
		[ProtoMember(14)] public int NPCSearchCDSecond { get; set; }
		[ProtoMember(15)] public int PlayerSearchCDSecond { get; set; }
	}
}
