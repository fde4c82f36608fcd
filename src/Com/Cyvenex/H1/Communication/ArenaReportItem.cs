using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A PVP record.
	/// </summary>
	[ProtoContract]
	public class ArenaReportItem
	{
	}
}
