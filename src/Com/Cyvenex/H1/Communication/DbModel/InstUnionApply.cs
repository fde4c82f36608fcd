using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstUnionApply as the server sends it; ProtoToModel.toInstUnionApply copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstUnionApply
	{
		[ProtoMember(1)] public int UAId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public long UId { get; set; }
		[ProtoMember(4)] public long ApplyTime { get; set; }
		[ProtoMember(5)] public int ApplyFlag { get; set; }
	}
}
