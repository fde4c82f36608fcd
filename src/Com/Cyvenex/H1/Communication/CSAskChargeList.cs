using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10010: asks for the charge (top-up) offers of the player's platform.
	/// </summary>
	[ProtoContract]
	public class CSAskChargeList
	{
		[ProtoMember(1)] public int platformId { get; set; }
	}
}
