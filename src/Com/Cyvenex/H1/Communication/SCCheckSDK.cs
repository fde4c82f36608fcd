using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10012: the platform account the server accepted.
	/// </summary>
	[ProtoContract]
	public class SCCheckSDK
	{
		/// <summary>
		/// 1 when the platform account was new to the server.
		/// </summary>
		[ProtoMember(1)] public int isNewAccount { get; set; }
		[ProtoMember(2)] public long platformUserId { get; set; }
		[ProtoMember(3)] public string token { get; set; }
		[ProtoMember(4)] public string loginmd5 { get; set; }
	}
}
