using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigCycConfig as the server sends it; ProtoToModel.toConfigCycConfig copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigCycConfig
	{
		[ProtoMember(1)] public int CCId { get; set; }
		[ProtoMember(2)] public int ZonId { get; set; }
	}
}
