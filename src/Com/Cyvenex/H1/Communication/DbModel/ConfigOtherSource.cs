using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigOtherSource as the server sends it; ProtoToModel.toConfigOtherSource copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigOtherSource
	{
		[ProtoMember(1)] public int SourceId { get; set; }
		[ProtoMember(2)] public string DbDriverName { get; set; }
		[ProtoMember(3)] public string DbUrl { get; set; }
		[ProtoMember(4)] public string DbUser { get; set; }
		[ProtoMember(5)] public string DbPwd { get; set; }
		[ProtoMember(6)] public int StId { get; set; }
		[ProtoMember(7)] public bool MemcachedEnabled { get; set; }
	}
}
