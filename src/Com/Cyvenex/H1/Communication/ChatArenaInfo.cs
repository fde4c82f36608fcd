using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A shared PVP fight in a chat line.
	/// </summary>
	[ProtoContract]
	public class ChatArenaInfo
	{
		/// <summary>
		/// Head photo ids of the two sides.
		/// </summary>
		[ProtoMember(1)] public int attackHPId { get; set; }
		[ProtoMember(2)] public int defenceHPId { get; set; }
		/// <summary>
		/// Levels of the two sides.
		/// </summary>
		[ProtoMember(3)] public long attackPLId { get; set; }
		[ProtoMember(4)] public long defencePLId { get; set; }
		[ProtoMember(5)] public string attackNickName { get; set; }
		[ProtoMember(6)] public string defenceNickName { get; set; }
		[ProtoMember(7)] public List<ChatArenaHeroInfo> attackHeros { get; set; } = new List<ChatArenaHeroInfo>();
		[ProtoMember(8)] public List<ChatArenaHeroInfo> defenceHeros { get; set; } = new List<ChatArenaHeroInfo>();
		/// <summary>
		/// 1 when the attacker won.
		/// </summary>
		[ProtoMember(9)] public int isAttackWin { get; set; }
	}
}
