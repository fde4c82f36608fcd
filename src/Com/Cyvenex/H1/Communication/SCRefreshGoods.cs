/*
 * Holds the player's goods records as one list the server sends back.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10265.
	/// </summary>
	[ProtoContract]
	public class SCRefreshGoods
	{
		/// <summary>
		/// Has no initializer, so it stays null when the message carries no goods.
		/// </summary>
		[ProtoMember(1)] public List<DbModel.InstPlayerGoods> playerGoods { get; set; }
	}
}
