using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to an order check: the orders the server confirmed and the player's data after them.
	/// </summary>
	[ProtoContract]
	public class SCCheckOrder
	{
		/// <summary>
		/// Confirmed order ids, ','-separated.
		/// </summary>
		[ProtoMember(1)] public string successOrder { get; set; }
		[ProtoMember(2)] public DbModel.InstPlayer player { get; set; }
		[ProtoMember(3)] public DbModel.InstPlayerEconomy playerEconomy { get; set; }
		[ProtoMember(4)] public DbModel.InstPlayerExtendsProp ykExtProp { get; set; }
	}
}
