using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10132: searches for a mine to attack (the price is taken by the client from Dict_Search_Cost).
	/// </summary>
	[ProtoContract]
	public class CSSearchMineral
	{
	}
}
