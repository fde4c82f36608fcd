using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10068: uses the gold hand once (diamonds for coins).
	/// </summary>
	[ProtoContract]
	public class CSUseGoldFinger
	{
	}
}
