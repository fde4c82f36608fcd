using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictBoxDropGoodsType as the server sends it; ProtoToModel.toDictBoxDropGoodsType copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictBoxDropGoodsType
	{
		[ProtoMember(1)] public int BGTId { get; set; }
		[ProtoMember(2)] public int BTId { get; set; }
		[ProtoMember(3)] public int ClassId { get; set; }
		[ProtoMember(4)] public int ObjId { get; set; }
		[ProtoMember(5)] public int MinMolecule { get; set; }
		[ProtoMember(6)] public int MaxMolecule { get; set; }
		[ProtoMember(7)] public int Denominator { get; set; }
	}
}
