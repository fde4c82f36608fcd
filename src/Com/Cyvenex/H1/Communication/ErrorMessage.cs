using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// The server's answer to a request it refused (op 10001).
	/// </summary>
	[ProtoContract]
	public class ErrorMessage
	{
		[ProtoMember(1)] public string msg { get; set; }
	}
}
