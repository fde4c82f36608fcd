using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictUserGuideLimit as the server sends it; ProtoToModel.toDictUserGuideLimit copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictUserGuideLimit
	{
		[ProtoMember(1)] public int UGLId { get; set; }
		[ProtoMember(2)] public int? UGId { get; set; }
		[ProtoMember(3)] public int ClassId { get; set; }
		[ProtoMember(4)] public int ObjId { get; set; }
		[ProtoMember(5)] public int PropId { get; set; }
		[ProtoMember(6)] public double ValNum { get; set; }
	}
}
