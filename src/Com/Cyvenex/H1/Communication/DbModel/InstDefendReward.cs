using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstDefendReward as the server sends it; ProtoToModel.toInstDefendReward copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstDefendReward
	{
		[ProtoMember(1)] public int DRId { get; set; }
		[ProtoMember(2)] public int DHId { get; set; }
		[ProtoMember(3)] public long PId { get; set; }
		[ProtoMember(4)] public string RewardState { get; set; }
	}
}
