using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictCopyReCostRule as the server sends it; ProtoToModel.toDictCopyReCostRule copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictCopyReCostRule
	{
		[ProtoMember(1)] public int CRRId { get; set; }
		[ProtoMember(2)] public int ReCount { get; set; }
		[ProtoMember(3)] public int ReCostType { get; set; }
		[ProtoMember(4)] public int ReCostNum { get; set; }
	}
}
