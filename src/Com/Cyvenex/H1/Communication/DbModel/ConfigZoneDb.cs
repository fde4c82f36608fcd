using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigZoneDb as the server sends it; ProtoToModel.toConfigZoneDb copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigZoneDb
	{
		[ProtoMember(1)] public int ZDId { get; set; }
		[ProtoMember(2)] public int ZoneId { get; set; }
		[ProtoMember(3)] public string DbDriverName { get; set; }
		[ProtoMember(4)] public string DbUrl { get; set; }
		[ProtoMember(5)] public string DbUser { get; set; }
		[ProtoMember(6)] public string DbPwd { get; set; }
		[ProtoMember(7)] public bool MemcachedEnabled { get; set; }
	}
}
