using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictVIPFuncDesc as the server sends it; ProtoToModel.toDictVIPFuncDesc copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictVIPFuncDesc
	{
		[ProtoMember(1)] public int VFDId { get; set; }
		[ProtoMember(2)] public int VLId { get; set; }
		[ProtoMember(3)] public string FuncDesc { get; set; }
		[ProtoMember(4)] public int ViewNum { get; set; }
	}
}
