using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigZoneChatServer as the server sends it; ProtoToModel.toConfigZoneChatServer copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigZoneChatServer
	{
		[ProtoMember(1)] public int ZCId { get; set; }
		[ProtoMember(2)] public int ZoneId { get; set; }
		[ProtoMember(3)] public string ChatServer { get; set; }
		[ProtoMember(4)] public bool IsOpen { get; set; }
	}
}
