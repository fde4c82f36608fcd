using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A player of the PVP rank list.
	/// </summary>
	[ProtoContract]
	public class PlayerInfoItem
	{
		[ProtoMember(1)] public long PId { get; set; }
		[ProtoMember(2)] public string playerName { get; set; }
		/// <summary>
		/// Player level.
		/// </summary>
		[ProtoMember(3)] public int PLId { get; set; }
		/// <summary>
		/// VIP level.
		/// </summary>
		[ProtoMember(4)] public int VLId { get; set; }
		/// <summary>
		/// Head photo.
		/// </summary>
		[ProtoMember(5)] public int HPId { get; set; }
		[ProtoMember(6)] public int fightPower { get; set; }
		[ProtoMember(7)] public int rank { get; set; }
	}
}
