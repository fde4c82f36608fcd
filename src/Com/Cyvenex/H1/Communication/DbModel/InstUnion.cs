/*
 * Declares the protobuf-net contract for a union record. The field numbers, not the property
 * names, identify each value on the wire, so renumbering breaks decoding.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstUnion as the server sends it; ProtoToModel.toInstUnion copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstUnion
	{
		[ProtoMember(1)] public long UId { get; set; }
		[ProtoMember(2)] public string UnionName { get; set; }
		[ProtoMember(3)] public string UnionNotice { get; set; }
		/// <summary>
		/// UnionIcon and the three lowercase int? fields stay null when absent, so readers must
		/// handle null.
		/// </summary>
		[ProtoMember(4)] public int? UnionIcon { get; set; }
		[ProtoMember(5)] public int UAId { get; set; }
		[ProtoMember(6)] public int LimitLev { get; set; }
		[ProtoMember(7)] public long CreateTime { get; set; }
		[ProtoMember(8)] public int CurUnionNum { get; set; }
		[ProtoMember(9)] public int? unionLevel { get; set; }
		[ProtoMember(10)] public int? unionContribution { get; set; }
		[ProtoMember(11)] public int? isControl { get; set; }
	}
}
