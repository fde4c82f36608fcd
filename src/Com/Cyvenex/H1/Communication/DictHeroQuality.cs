using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroQuality as the server sends it; ProtoToModel.toDictHeroQuality copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroQuality
	{
		[ProtoMember(1)] public int HQId { get; set; }
		[ProtoMember(2)] public string HQName { get; set; }
		[ProtoMember(3)] public int HQLevel { get; set; }
	}
}
