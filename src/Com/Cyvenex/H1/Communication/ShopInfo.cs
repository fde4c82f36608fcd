using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A shop of limited time: it stays open until endTime (server time, milliseconds since 1970).
	/// </summary>
	[ProtoContract]
	public class ShopInfo
	{
		[ProtoMember(1)] public int shopId { get; set; }
		[ProtoMember(2)] public long? endTime { get; set; }
	}
}
