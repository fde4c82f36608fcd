using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigServer as the server sends it; ProtoToModel.toConfigServer copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigServer
	{
		[ProtoMember(1)] public int SId { get; set; }
		[ProtoMember(2)] public string Ip { get; set; }
		[ProtoMember(3)] public string TomcatUrl { get; set; }
	}
}
