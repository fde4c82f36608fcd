using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictCopyLevelStory as the server sends it; ProtoToModel.toDictCopyLevelStory copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictCopyLevelStory
	{
		[ProtoMember(1)] public int CLSId { get; set; }
		[ProtoMember(2)] public int CLId { get; set; }
		[ProtoMember(3)] public int? HeroId { get; set; }
		[ProtoMember(4)] public string Content { get; set; }
		[ProtoMember(5)] public int OrderNum { get; set; }
	}
}
