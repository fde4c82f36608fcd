using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigGameNotce as the server sends it; ProtoToModel.toConfigGameNotce copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigGameNotce
	{
		[ProtoMember(1)] public int GNId { get; set; }
		[ProtoMember(2)] public int ChanelId { get; set; }
		[ProtoMember(3)] public int ZoneId { get; set; }
		[ProtoMember(4)] public string UrlPath { get; set; }
		[ProtoMember(5)] public bool IsOpen { get; set; }
		[ProtoMember(6)] public long CreateTime { get; set; }
		[ProtoMember(7)] public string Title { get; set; }
		[ProtoMember(8)] public string NoticeDate { get; set; }
		[ProtoMember(9)] public string NoticeContent { get; set; }
		[ProtoMember(10)] public long GiveTime { get; set; }
	}
}
