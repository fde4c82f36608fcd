using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictRandomPVP as the server sends it; ProtoToModel.toDictRandomPVP copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictRandomPVP
	{
		[ProtoMember(1)] public int RPId { get; set; }
		[ProtoMember(2)] public int MinRank { get; set; }
		[ProtoMember(3)] public int MaxRank { get; set; }
		[ProtoMember(4)] public int LevNum { get; set; }
	}
}
