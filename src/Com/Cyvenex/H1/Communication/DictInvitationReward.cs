using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictInvitationReward as the server sends it; ProtoToModel.toDictInvitationReward copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictInvitationReward
	{
		[ProtoMember(1)] public int IRID { get; set; }
		[ProtoMember(2)] public int? RewardType { get; set; }
		[ProtoMember(3)] public int ClassId { get; set; }
		[ProtoMember(4)] public int PropId { get; set; }
		[ProtoMember(5)] public int ObjId { get; set; }
		[ProtoMember(6)] public int ValNum { get; set; }
	}
}
