using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10271: asks for the scrolling notice.
	/// </summary>
	[ProtoContract]
	public class CSRefreshRollNotice
	{
	}
}
