using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictSystemPushMessage as the server sends it; ProtoToModel.toDictSystemPushMessage copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictSystemPushMessage
	{
		[ProtoMember(1)] public int SPMId { get; set; }
		[ProtoMember(2)] public int MsgType { get; set; }
		[ProtoMember(3)] public string MsgName { get; set; }
		[ProtoMember(4)] public string MsgText { get; set; }
		[ProtoMember(5)] public int Days { get; set; }
		[ProtoMember(6)] public int Time { get; set; }
		[ProtoMember(7)] public string StaticName { get; set; }
	}
}
