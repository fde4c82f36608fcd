using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10130.
	/// </summary>
	[ProtoContract]
	public class SCAskPlayerMineralList
	{
		/// <summary>
		/// 1 when the player may set the defenders of his mines.
		/// </summary>
		[ProtoMember(1)] public int hasDefendPower { get; set; }
		/// <summary>
		/// The mines the player holds.
		/// </summary>
		[ProtoMember(2)] public List<DbModel.InstPlayerMineral> minerals { get; set; } = new List<DbModel.InstPlayerMineral>();
		/// <summary>
		/// The defenders set on those mines (PMId names the mine).
		/// </summary>
		[ProtoMember(3)] public List<DbModel.InstMineralDefenderPlayer> defenders { get; set; } = new List<DbModel.InstMineralDefenderPlayer>();
		/// <summary>
		/// The mine found by the last search, if any.
		/// </summary>
		[ProtoMember(4)] public MineralSearchInfo searchInfo { get; set; }
		/// <summary>
		/// The player's mineral pieces.
		/// </summary>
		[ProtoMember(5)] public int piecesMineral { get; set; }
		/// <summary>
		/// The heroes of those defenders (MDPId names the defender).
		/// </summary>
		[ProtoMember(6)] public List<DbModel.InstMineralDefenderHero> defenderHeros { get; set; } = new List<DbModel.InstMineralDefenderHero>();
	}
}
