using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10006: asks for the zones (servers) of the signed-in account.
	/// </summary>
	[ProtoContract]
	public class CSAskZoneList
	{
		[ProtoMember(1)] public long accountId { get; set; }
	}
}
