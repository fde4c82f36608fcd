using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigZoneMemcached as the server sends it; ProtoToModel.toConfigZoneMemcached copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigZoneMemcached
	{
		[ProtoMember(1)] public int ZMId { get; set; }
		[ProtoMember(2)] public int ZoneId { get; set; }
		[ProtoMember(3)] public string MemcachedUrl { get; set; }
		[ProtoMember(4)] public int MemcachedWeight { get; set; }
		[ProtoMember(5)] public int MemcachedExpireHour { get; set; }
	}
}
