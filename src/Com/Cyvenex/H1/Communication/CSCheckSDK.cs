using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10012: hands the platform SDK's sign-in to the server for checking.
	/// </summary>
	[ProtoContract]
	public class CSCheckSDK
	{
		[ProtoMember(1)] public int platformId { get; set; }
		/// <summary>
		/// The SDK's sign-in text, "$$" and the GM sign.
		/// </summary>
		[ProtoMember(2)] public string platformLoginStr { get; set; }
	}
}
