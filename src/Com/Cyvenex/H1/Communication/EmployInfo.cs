using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A hero put out for hire.
	/// </summary>
	[ProtoContract]
	public class EmployInfo
	{
		[ProtoMember(1)] public int id { get; set; }
		/// <summary>
		/// The player who owns the hero.
		/// </summary>
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int heroId { get; set; }
		[ProtoMember(4)] public int heroLev { get; set; }
		[ProtoMember(5)] public int heroQuality { get; set; }
		[ProtoMember(6)] public int heroStar { get; set; }
		/// <summary>
		/// 1 when the hero is hired.
		/// </summary>
		[ProtoMember(7)] public int isEmploy { get; set; }
		[ProtoMember(8)] public string nickName { get; set; }
		/// <summary>
		/// Milliseconds since 1970 (UTC).
		/// </summary>
		[ProtoMember(9)] public long createTime { get; set; }
		[ProtoMember(10)] public int costMoney { get; set; }
		[ProtoMember(11)] public int getMoney { get; set; }
		[ProtoMember(12)] public int heroPower { get; set; }
	}
}
