using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10190: asks for the worship times and rewards.
	/// </summary>
	[ProtoContract]
	public class CSGetWorshipInfo
	{
	}
}
