/*
 * Declares the protobuf-net contract for a player task record. Each property is bound to its field
 * number, and a sender must use the same numbers for the fields to decode.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerTask as the server sends it; ProtoToModel.toInstPlayerTask copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerTask
	{
		[ProtoMember(1)] public int PTId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int TTId { get; set; }
		/// <summary>
		/// TaskId and CurValNum are nullable, so they stay null when the message omits them instead
		/// of reading as 0.
		/// </summary>
		[ProtoMember(4)] public int? TaskId { get; set; }
		[ProtoMember(5)] public int? CurValNum { get; set; }
		[ProtoMember(6)] public string TaskState { get; set; }
		[ProtoMember(7)] public int ClassId { get; set; }
		[ProtoMember(8)] public int ObjId { get; set; }
		[ProtoMember(9)] public int PropId { get; set; }
		[ProtoMember(10)] public double ValNum { get; set; }
		[ProtoMember(11)] public string ValType { get; set; }
	}
}
