using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictSellerTalk as the server sends it; ProtoToModel.toDictSellerTalk copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictSellerTalk
	{
		[ProtoMember(1)] public int STId { get; set; }
		[ProtoMember(2)] public int SSId { get; set; }
		[ProtoMember(3)] public int TalkType { get; set; }
		[ProtoMember(4)] public string Content { get; set; }
	}
}
