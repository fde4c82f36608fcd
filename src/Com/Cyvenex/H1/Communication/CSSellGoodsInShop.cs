using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10034: sells all the player's goods that can only be sold.
	/// </summary>
	[ProtoContract]
	public class CSSellGoodsInShop
	{
	}
}
