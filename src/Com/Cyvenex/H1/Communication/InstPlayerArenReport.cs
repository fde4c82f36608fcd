/*
 * Holds one arena report record read by protobuf-net, with each property bound to a server field
 * by number; the id at tag 1 is a long, so it can hold values beyond the int range.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// InstPlayerArenReport as the server sends it; ProtoToModel.toInstPlayerArenReport copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerArenReport
	{
		[ProtoMember(1)] public long PARId { get; set; }
		[ProtoMember(2)] public long AttackPId { get; set; }
		[ProtoMember(3)] public long AttackedPId { get; set; }
		[ProtoMember(4)] public int FRId { get; set; }
		[ProtoMember(5)] public long AttackTime { get; set; }
		[ProtoMember(6)] public int AttackBeforeRank { get; set; }
		/// <summary>
		/// The four rank fields are plain ints and read 0 when absent.
		/// </summary>
		[ProtoMember(7)] public int AttackAfterRank { get; set; }
		[ProtoMember(8)] public int AttackedBeforeRank { get; set; }
		[ProtoMember(9)] public int AttackedAfterRank { get; set; }
		[ProtoMember(10)] public string AttackState { get; set; }
		[ProtoMember(11)] public string LookState { get; set; }
		[ProtoMember(12)] public string AttackedLookState { get; set; }
		/// <summary>
		/// Read as sent; a missing value gives 0.
		/// </summary>
		[ProtoMember(13)] public int RandomSeed { get; set; }
		/// <summary>
		/// Null when absent.
		/// </summary>
		[ProtoMember(14)] public string AttackVersion { get; set; }
		[ProtoMember(15)] public int AttackFightPower { get; set; }
		[ProtoMember(16)] public int AttackedFightPower { get; set; }
	}
}
