/*
 * Protobuf-net binds each property to its ProtoMember tag, not its name, so these tags must match
 * the server's field numbers; renaming a property is harmless, but renumbering one breaks
 * decoding.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// InstWorldBoss as the server sends it; ProtoToModel.toInstWorldBoss copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstWorldBoss
	{
		[ProtoMember(1)] public int WBId { get; set; }
		[ProtoMember(2)] public int DayOfWeek { get; set; }
		/// <summary>
		/// The date comes as three separate ints, Year, Month and Day, not as one time value.
		/// </summary>
		[ProtoMember(3)] public int Year { get; set; }
		[ProtoMember(4)] public int Month { get; set; }
		[ProtoMember(5)] public int Day { get; set; }
		[ProtoMember(6)] public int WTId { get; set; }
		[ProtoMember(7)] public int BossId { get; set; }
		[ProtoMember(8)] public int Lev { get; set; }
		[ProtoMember(9)] public int TotalHp { get; set; }
		[ProtoMember(10)] public int CurrentHp { get; set; }
		[ProtoMember(11)] public string State { get; set; }
		[ProtoMember(12)] public long DeadTime { get; set; }
		[ProtoMember(13)] public int InitLevIdx { get; set; }
	}
}
