using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictRandomStar as the server sends it; ProtoToModel.toDictRandomStar copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictRandomStar
	{
		[ProtoMember(1)] public int RSId { get; set; }
		[ProtoMember(2)] public int LevNum { get; set; }
		[ProtoMember(3)] public int Star1Num { get; set; }
		[ProtoMember(4)] public int Star2Num { get; set; }
		[ProtoMember(5)] public int Star3Num { get; set; }
		[ProtoMember(6)] public int Star4Num { get; set; }
		[ProtoMember(7)] public int Star5Num { get; set; }
	}
}
