using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictBigCopyLimit as the server sends it; ProtoToModel.toDictBigCopyLimit copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictBigCopyLimit
	{
		[ProtoMember(1)] public int BCLId { get; set; }
		[ProtoMember(2)] public int BCId { get; set; }
		[ProtoMember(3)] public int ClassId { get; set; }
		[ProtoMember(4)] public int ObjId { get; set; }
		[ProtoMember(5)] public int PropId { get; set; }
		[ProtoMember(6)] public double ValNum { get; set; }
	}
}
