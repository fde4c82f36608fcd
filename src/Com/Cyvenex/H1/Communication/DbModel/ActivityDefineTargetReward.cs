using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ActivityDefineTargetReward as the server sends it; ProtoToModel.toActivityDefineTargetReward copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ActivityDefineTargetReward
	{
		[ProtoMember(1)] public int ADTRId { get; set; }
		[ProtoMember(2)] public int ADTId { get; set; }
		[ProtoMember(3)] public int RewardClassId { get; set; }
		[ProtoMember(4)] public int RewardObjId { get; set; }
		[ProtoMember(5)] public int RewardPropId { get; set; }
		[ProtoMember(6)] public int RewardValType { get; set; }
		[ProtoMember(7)] public int RewardValNum { get; set; }
	}
}
