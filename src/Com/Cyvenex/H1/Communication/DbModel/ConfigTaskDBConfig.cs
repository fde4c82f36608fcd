using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigTaskDBConfig as the server sends it; ProtoToModel.toConfigTaskDBConfig copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigTaskDBConfig
	{
		[ProtoMember(1)] public int TDBId { get; set; }
		[ProtoMember(2)] public int TDId { get; set; }
		[ProtoMember(3)] public string DriverName { get; set; }
		[ProtoMember(4)] public string DBUrl { get; set; }
		[ProtoMember(5)] public string DBUser { get; set; }
		[ProtoMember(6)] public string DBPwd { get; set; }
		[ProtoMember(7)] public string Memcached { get; set; }
	}
}
