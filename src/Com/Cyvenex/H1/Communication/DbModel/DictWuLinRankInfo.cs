using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictWuLinRankInfo as the server sends it; ProtoToModel.toDictWuLinRankInfo copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictWuLinRankInfo
	{
		[ProtoMember(1)] public int WRId { get; set; }
		[ProtoMember(2)] public int Min { get; set; }
		[ProtoMember(3)] public int Max { get; set; }
		[ProtoMember(4)] public string DescName { get; set; }
	}
}
