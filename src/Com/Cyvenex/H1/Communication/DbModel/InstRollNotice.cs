using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstRollNotice as the server sends it; ProtoToModel.toInstRollNotice copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstRollNotice
	{
		[ProtoMember(1)] public int IRNId { get; set; }
		[ProtoMember(2)] public int Type { get; set; }
		[ProtoMember(3)] public string Content { get; set; }
		[ProtoMember(4)] public long CreateTime { get; set; }
	}
}
