using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ActivityDefine as the server sends it; ProtoToModel.toActivityDefine copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ActivityDefine
	{
		[ProtoMember(1)] public int ADId { get; set; }
		[ProtoMember(2)] public int ATId { get; set; }
		[ProtoMember(3)] public int MId { get; set; }
		[ProtoMember(4)] public long StartTime { get; set; }
		[ProtoMember(5)] public long EndTime { get; set; }
		[ProtoMember(6)] public string ADTitle { get; set; }
		[ProtoMember(7)] public int AWId { get; set; }
		[ProtoMember(8)] public string ADDesc { get; set; }
	}
}
