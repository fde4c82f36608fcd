using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigOtherMemcached as the server sends it; ProtoToModel.toConfigOtherMemcached copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigOtherMemcached
	{
		[ProtoMember(1)] public int MemcachedId { get; set; }
		[ProtoMember(2)] public int SourceId { get; set; }
		[ProtoMember(3)] public string MemcachedUrl { get; set; }
		[ProtoMember(4)] public int MemcachedWeight { get; set; }
		[ProtoMember(5)] public int MemcachedExpireHour { get; set; }
	}
}
