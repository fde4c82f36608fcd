using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerShop as the server sends it; ProtoToModel.toInstPlayerShop copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerShop
	{
		[ProtoMember(1)] public int PSId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int SId { get; set; }
		[ProtoMember(4)] public long LastReTime { get; set; }
		[ProtoMember(5)] public int AlreadyReTimes { get; set; }
		[ProtoMember(6)] public bool IsOpen { get; set; }
		[ProtoMember(7)] public double InfluenceRate { get; set; }
		[ProtoMember(8)] public long OpenTime { get; set; }
	}
}
