using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10188: collects the worship reward.
	/// </summary>
	[ProtoContract]
	public class CSWorshipGet
	{
	}
}
