/*
 * Declares the protobuf-net message for a single row holding a year, month, object ids and a
 * value, encoded by the member numbers below.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictSignInReward as the server sends it; ProtoToModel.toDictSignInReward copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictSignInReward
	{
		/// <summary>
		/// Fields are matched on the wire by these tag numbers, so renumbering any of them breaks
		/// decoding.
		/// </summary>
		[ProtoMember(1)] public int SRId { get; set; }
		[ProtoMember(2)] public int Year { get; set; }
		[ProtoMember(3)] public int Month { get; set; }
		[ProtoMember(4)] public int ClassId { get; set; }
		[ProtoMember(5)] public int ObjId { get; set; }
		[ProtoMember(6)] public int PropId { get; set; }
		[ProtoMember(7)] public double ValNum { get; set; }
		[ProtoMember(8)] public string ValType { get; set; }
		[ProtoMember(9)] public int VLId { get; set; }
		[ProtoMember(10)] public int MultipleNum { get; set; }
		/// <summary>
		/// Nullable, so a missing field stays null rather than becoming zero.
		/// </summary>
		[ProtoMember(11)] public int? DayNum { get; set; }
	}
}
