/*
 * Holds one world boss level row that protobuf-net decodes, filling each property from the wire
 * field whose ProtoMember tag it carries.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictWorldBossLev as the server sends it; ProtoToModel.toDictWorldBossLev copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictWorldBossLev
	{
		/// <summary>
		/// Tags, not property names, link these values to the server's message, so changing a tag
		/// number leaves that property at zero or null on decode.
		/// </summary>
		[ProtoMember(1)] public int WLID { get; set; }
		[ProtoMember(2)] public int WTID { get; set; }
		[ProtoMember(3)] public int BossId { get; set; }
		[ProtoMember(4)] public int Lev { get; set; }
		[ProtoMember(5)] public int DayOfWeek { get; set; }
		[ProtoMember(6)] public int Year { get; set; }
		[ProtoMember(7)] public int Month { get; set; }
		[ProtoMember(8)] public int Day { get; set; }
		[ProtoMember(9)] public int Hp { get; set; }
		[ProtoMember(10)] public double PhyAtt { get; set; }
		[ProtoMember(11)] public double MagAtt { get; set; }
		[ProtoMember(12)] public double PhyDef { get; set; }
		[ProtoMember(13)] public double MagDef { get; set; }
		[ProtoMember(14)] public double PhyCrit { get; set; }
		[ProtoMember(15)] public double MagCrit { get; set; }
		[ProtoMember(16)] public string BossDesc { get; set; }
	}
}
