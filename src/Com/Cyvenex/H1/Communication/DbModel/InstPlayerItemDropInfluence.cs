using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerItemDropInfluence as the server sends it; ProtoToModel.toInstPlayerItemDropInfluence copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerItemDropInfluence
	{
		[ProtoMember(1)] public int PIDIId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int GoodsId { get; set; }
		[ProtoMember(4)] public int InfluenceNum { get; set; }
	}
}
