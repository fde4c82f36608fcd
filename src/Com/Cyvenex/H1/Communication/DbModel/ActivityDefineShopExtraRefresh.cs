using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ActivityDefineShopExtraRefresh as the server sends it; ProtoToModel.toActivityDefineShopExtraRefresh copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ActivityDefineShopExtraRefresh
	{
		[ProtoMember(1)] public int ADSERId { get; set; }
		[ProtoMember(2)] public int ADId { get; set; }
		[ProtoMember(3)] public long ReTime { get; set; }
	}
}
