/*
 * Holds one box-odds row decoded by protobuf-net; all fourteen properties are matched to wire
 * fields by tag, not name.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictBoxOdds as the server sends it; ProtoToModel.toDictBoxOdds copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictBoxOdds
	{
		[ProtoMember(1)] public int BOId { get; set; }
		[ProtoMember(2)] public int BTId { get; set; }
		[ProtoMember(3)] public int ClassId { get; set; }
		[ProtoMember(4)] public int ObjId { get; set; }
		[ProtoMember(5)] public int PropId { get; set; }
		[ProtoMember(6)] public double ValNum { get; set; }
		/// <summary>
		/// MaxValNum is an int sent as a varint, unlike the double ValNum sent as 8 fixed bytes;
		/// changing either type changes its wire type and breaks decoding.
		/// </summary>
		[ProtoMember(7)] public int MaxValNum { get; set; }
		[ProtoMember(8)] public string ValType { get; set; }
		[ProtoMember(9)] public int Year { get; set; }
		[ProtoMember(10)] public int Month { get; set; }
		[ProtoMember(11)] public int Day { get; set; }
		[ProtoMember(12)] public int Week { get; set; }
		[ProtoMember(13)] public int MinMolecule { get; set; }
		[ProtoMember(14)] public int MaxMolecule { get; set; }
	}
}
