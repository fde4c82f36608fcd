using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigOpenServerTask as the server sends it; ProtoToModel.toConfigOpenServerTask copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigOpenServerTask
	{
		[ProtoMember(1)] public int OSTId { get; set; }
		[ProtoMember(2)] public string TaskState { get; set; }
	}
}
