using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// What a chat line carries.
	/// </summary>
	[ProtoContract]
	public class ChatBaseInfo
	{
	}
}
