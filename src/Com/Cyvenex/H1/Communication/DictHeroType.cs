using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroType as the server sends it; ProtoToModel.toDictHeroType copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroType
	{
		[ProtoMember(1)] public int HTId { get; set; }
		[ProtoMember(2)] public string HTName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
