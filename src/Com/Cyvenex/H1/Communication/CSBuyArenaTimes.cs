using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10106: buys PVP attempts with rubies.
	/// </summary>
	[ProtoContract]
	public class CSBuyArenaTimes
	{
	}
}
