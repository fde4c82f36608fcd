using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstUnionPlayer as the server sends it; ProtoToModel.toInstUnionPlayer copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstUnionPlayer
	{
		[ProtoMember(1)] public int UPId { get; set; }
		[ProtoMember(2)] public long? PId { get; set; }
		[ProtoMember(3)] public long UId { get; set; }
		[ProtoMember(4)] public int? URId { get; set; }
		[ProtoMember(5)] public long? JoinTime { get; set; }
		[ProtoMember(6)] public long LeaveTime { get; set; }
		[ProtoMember(7)] public long? unionContribution { get; set; }
		[ProtoMember(8)] public long? personalContribution { get; set; }
	}
}
