using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstUnionEmploy as the server sends it; ProtoToModel.toInstUnionEmploy copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstUnionEmploy
	{
		[ProtoMember(1)] public int UEId { get; set; }
		[ProtoMember(2)] public int UHId { get; set; }
		[ProtoMember(3)] public long PId { get; set; }
		[ProtoMember(4)] public long UId { get; set; }
		[ProtoMember(5)] public long EmployPId { get; set; }
		[ProtoMember(6)] public long EmployTime { get; set; }
	}
}
