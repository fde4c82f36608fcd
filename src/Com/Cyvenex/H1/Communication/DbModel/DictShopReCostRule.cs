using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictShopReCostRule as the server sends it; ProtoToModel.toDictShopReCostRule copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictShopReCostRule
	{
		[ProtoMember(1)] public int SRRId { get; set; }
		[ProtoMember(2)] public int SId { get; set; }
		[ProtoMember(3)] public int ReCount { get; set; }
		[ProtoMember(4)] public int ReCoustNum { get; set; }
	}
}
