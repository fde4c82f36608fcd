using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictAnimationResource as the server sends it; ProtoToModel.toDictAnimationResource copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictAnimationResource
	{
		[ProtoMember(1)] public int ARId { get; set; }
		[ProtoMember(2)] public string ARName { get; set; }
		[ProtoMember(3)] public string ResUrl { get; set; }
		[ProtoMember(4)] public int AnimationTime { get; set; }
		[ProtoMember(5)] public bool IsLoop { get; set; }
	}
}
