using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigCheckServer as the server sends it; ProtoToModel.toConfigCheckServer copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigCheckServer
	{
		[ProtoMember(1)] public int CSId { get; set; }
		[ProtoMember(2)] public string LogicVersion { get; set; }
		[ProtoMember(3)] public string ServerPath { get; set; }
		[ProtoMember(4)] public int Weight { get; set; }
	}
}
