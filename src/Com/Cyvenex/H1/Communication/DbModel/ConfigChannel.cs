using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigChannel as the server sends it; ProtoToModel.toConfigChannel copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigChannel
	{
		[ProtoMember(1)] public int ChannelId { get; set; }
		[ProtoMember(2)] public string ChannelName { get; set; }
	}
}
