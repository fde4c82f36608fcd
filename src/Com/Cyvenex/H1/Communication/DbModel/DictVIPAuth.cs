using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictVIPAuth as the server sends it; ProtoToModel.toDictVIPAuth copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictVIPAuth
	{
		[ProtoMember(1)] public int VAId { get; set; }
		[ProtoMember(2)] public int? VLId { get; set; }
		[ProtoMember(3)] public int ClassId { get; set; }
		[ProtoMember(4)] public int ObjId { get; set; }
		[ProtoMember(5)] public int PropId { get; set; }
		[ProtoMember(6)] public int? ValNum { get; set; }
		[ProtoMember(7)] public string ValType { get; set; }
	}
}
