using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10245: the tournament's state again, once a phase has ended.
	/// </summary>
	[ProtoContract]
	public class CSRefreshWuLinInfo
	{
	}
}
