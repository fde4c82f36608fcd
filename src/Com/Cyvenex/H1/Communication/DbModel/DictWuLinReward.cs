using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictWuLinReward as the server sends it; ProtoToModel.toDictWuLinReward copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictWuLinReward
	{
		[ProtoMember(1)] public int WRRId { get; set; }
		[ProtoMember(2)] public int Min { get; set; }
		[ProtoMember(3)] public int Max { get; set; }
		[ProtoMember(4)] public int ClassId { get; set; }
		[ProtoMember(5)] public int ObjId { get; set; }
		[ProtoMember(6)] public int PropId { get; set; }
		[ProtoMember(7)] public int ValNum { get; set; }
	}
}
