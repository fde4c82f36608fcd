using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictBoxCost as the server sends it; ProtoToModel.toDictBoxCost copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictBoxCost
	{
		[ProtoMember(1)] public int BCId { get; set; }
		[ProtoMember(2)] public int BTId { get; set; }
		[ProtoMember(3)] public int ClassId { get; set; }
		[ProtoMember(4)] public int ObjId { get; set; }
		[ProtoMember(5)] public int PropId { get; set; }
		[ProtoMember(6)] public double ValNum { get; set; }
		[ProtoMember(7)] public double ValMaxNum { get; set; }
		[ProtoMember(8)] public string ValType { get; set; }
	}
}
