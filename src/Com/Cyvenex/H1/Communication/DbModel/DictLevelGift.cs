using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictLevelGift as the server sends it; ProtoToModel.toDictLevelGift copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictLevelGift
	{
		[ProtoMember(1)] public int LGId { get; set; }
		[ProtoMember(2)] public int LID { get; set; }
		[ProtoMember(3)] public int ClassId { get; set; }
		[ProtoMember(4)] public int ObjId { get; set; }
		[ProtoMember(5)] public int PropId { get; set; }
		[ProtoMember(6)] public double ValNum { get; set; }
	}
}
