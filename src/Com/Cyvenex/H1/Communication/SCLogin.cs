using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10004: the signed-in account and the key for the next quick sign-in.
	/// </summary>
	[ProtoContract]
	public class SCLogin
	{
		[ProtoMember(1)] public long accountId { get; set; }
		[ProtoMember(2)] public string accountKey { get; set; }
	}
}
