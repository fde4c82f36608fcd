using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigSendNoticeReward as the server sends it; ProtoToModel.toConfigSendNoticeReward copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigSendNoticeReward
	{
		[ProtoMember(1)] public int CSNRId { get; set; }
		[ProtoMember(2)] public int CSNIId { get; set; }
		[ProtoMember(3)] public int ClassId { get; set; }
		[ProtoMember(4)] public int ObjId { get; set; }
		[ProtoMember(5)] public int PropId { get; set; }
		[ProtoMember(6)] public double ValNum { get; set; }
		[ProtoMember(7)] public string ValType { get; set; }
	}
}
