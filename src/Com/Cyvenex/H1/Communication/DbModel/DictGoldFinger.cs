using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictGoldFinger as the server sends it; ProtoToModel.toDictGoldFinger copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictGoldFinger
	{
		[ProtoMember(1)] public int GFId { get; set; }
		[ProtoMember(2)] public int UseNum { get; set; }
		[ProtoMember(3)] public int CostRuby { get; set; }
		[ProtoMember(4)] public double Odds { get; set; }
	}
}
