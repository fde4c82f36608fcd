using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10196.
	/// </summary>
	[ProtoContract]
	public class SCRefreshData
	{
		[ProtoMember(1)] public DbModel.InstPlayer playerBaseInfo { get; set; }
		[ProtoMember(2)] public DbModel.InstPlayerEconomy playerEconomy { get; set; }
		/// <summary>
		/// Server time in milliseconds since 1970 (UTC).
		/// </summary>
		[ProtoMember(3)] public long serverTime { get; set; }
	}
}
