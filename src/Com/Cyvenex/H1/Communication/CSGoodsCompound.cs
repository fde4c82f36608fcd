using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10016: crafts one goods item from the fragments it is made of.
	/// </summary>
	[ProtoContract]
	public class CSGoodsCompound
	{
		/// <summary>
		/// The goods made (not the fragment).
		/// </summary>
		[ProtoMember(1)] public int goodsID { get; set; }
	}
}
