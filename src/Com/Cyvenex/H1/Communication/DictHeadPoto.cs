using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeadPoto as the server sends it; ProtoToModel.toDictHeadPoto copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeadPoto
	{
		[ProtoMember(1)] public int HPId { get; set; }
		[ProtoMember(2)] public int HPTId { get; set; }
		[ProtoMember(3)] public int? HeroId { get; set; }
		[ProtoMember(4)] public string ResourceName { get; set; }
		[ProtoMember(5)] public int ShowOrder { get; set; }
	}
}
