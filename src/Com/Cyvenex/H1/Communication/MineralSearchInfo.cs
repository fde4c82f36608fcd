using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A mine found by a search: the mine record (PId 0: held by nobody, guarded by the mine's own enemies) and its holder.
	/// </summary>
	[ProtoContract]
	public class MineralSearchInfo
	{
		[ProtoMember(1)] public DbModel.InstPlayerMineral mineral { get; set; }
		[ProtoMember(2)] public string ownerName { get; set; }
		[ProtoMember(3)] public int ownerLevel { get; set; }
		/// <summary>
		/// 1 while the player's attack on the mine runs.
		/// </summary>
		[ProtoMember(4)] public int isAttack { get; set; }
	}
}
