using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ActivityDefineRechargeDoubleReward as the server sends it; ProtoToModel.toActivityDefineRechargeDoubleReward copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ActivityDefineRechargeDoubleReward
	{
		[ProtoMember(1)] public int ADRDRId { get; set; }
		[ProtoMember(2)] public int ADRDId { get; set; }
		[ProtoMember(3)] public int RewardClassId { get; set; }
		[ProtoMember(4)] public int RewardObjId { get; set; }
		[ProtoMember(5)] public int RewardPropId { get; set; }
		[ProtoMember(6)] public int RewardValType { get; set; }
		[ProtoMember(7)] public int RewardValNum { get; set; }
	}
}
