using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictRandomQuality as the server sends it; ProtoToModel.toDictRandomQuality copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictRandomQuality
	{
		[ProtoMember(1)] public int RQId { get; set; }
		[ProtoMember(2)] public int HeroId { get; set; }
		[ProtoMember(3)] public int MinLev { get; set; }
		[ProtoMember(4)] public int MaxLev { get; set; }
		[ProtoMember(5)] public int HQId { get; set; }
	}
}
