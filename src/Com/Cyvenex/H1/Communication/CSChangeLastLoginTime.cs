using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10194: the keep-alive; the reply has no body.
	/// </summary>
	[ProtoContract]
	public class CSChangeLastLoginTime
	{
	}
}
