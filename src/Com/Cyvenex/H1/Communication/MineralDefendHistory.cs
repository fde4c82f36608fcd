using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// One fight at one of the player's mines.
	/// </summary>
	[ProtoContract]
	public class MineralDefendHistory
	{
		[ProtoMember(1)] public string attackerName { get; set; }
		/// <summary>
		/// 1 when the defenders won.
		/// </summary>
		[ProtoMember(2)] public int isWin { get; set; }
		/// <summary>
		/// What the attacker took.
		/// </summary>
		[ProtoMember(3)] public int lostNum { get; set; }
		/// <summary>
		/// When it was fought (Java ms).
		/// </summary>
		[ProtoMember(4)] public long time { get; set; }
	}
}
