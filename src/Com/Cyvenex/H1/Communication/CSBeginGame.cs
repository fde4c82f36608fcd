using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10008: enters the chosen zone with the signed-in account.
	/// </summary>
	[ProtoContract]
	public class CSBeginGame
	{
		[ProtoMember(1)] public long accountId { get; set; }
		[ProtoMember(2)] public string accountKey { get; set; }
		[ProtoMember(3)] public int zoneId { get; set; }
	}
}
