using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to starting the game: the player's data.
	/// </summary>
	[ProtoContract]
	public class SCBeginGame
	{
		[ProtoMember(1)] public long accountId { get; set; }
		[ProtoMember(2)] public string token { get; set; }
		/// <summary>
		/// Milliseconds since 1970 (UTC).
		/// </summary>
		[ProtoMember(3)] public long registerTime { get; set; }
		[ProtoMember(4)] public UserInfo userInfo { get; set; }
		[ProtoMember(5)] public DbModel.InstPlayer player { get; set; }
		[ProtoMember(6)] public DbModel.InstPlayerEconomy playerEconomy { get; set; }
		/// <summary>
		/// Server time in milliseconds since 1970 (UTC).
		/// </summary>
		[ProtoMember(7)] public long serverTime { get; set; }
		/// <summary>
		/// The player's goods: goods id to count.
		/// </summary>
		[ProtoMember(8)] public Dictionary<int, int> EquipmentInfos { get; set; } = new Dictionary<int, int>();
		/// <summary>
		/// Where the player is in the guide: the action step and the level flags shown.
		/// </summary>
		[ProtoMember(9)] public DbModel.InstPlayerUserGuide userGuide { get; set; }
		/// <summary>
		/// The player's heroes with their equipment and skills.
		/// </summary>
		[ProtoMember(10)] public List<HeroInfo> heroInfos { get; set; } = new List<HeroInfo>();
	}
}
