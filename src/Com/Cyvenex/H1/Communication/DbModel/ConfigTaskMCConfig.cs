using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigTaskMCConfig as the server sends it; ProtoToModel.toConfigTaskMCConfig copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigTaskMCConfig
	{
		[ProtoMember(1)] public int TMCId { get; set; }
		[ProtoMember(2)] public int TDId { get; set; }
		[ProtoMember(3)] public string MCUrl { get; set; }
		[ProtoMember(4)] public int MCWeight { get; set; }
		[ProtoMember(5)] public int MCExpireHour { get; set; }
	}
}
