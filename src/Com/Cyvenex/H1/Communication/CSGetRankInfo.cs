using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10098: asks for the PVP rank list.
	/// </summary>
	[ProtoContract]
	public class CSGetRankInfo
	{
	}
}
