using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10265: asks the server to refresh the player's goods.
	/// </summary>
	[ProtoContract]
	public class CSRefreshGoods
	{
		/// <summary>
		/// 0 all goods, 1 a single one.
		/// </summary>
		[ProtoMember(1)] public int type { get; set; }
	}
}
