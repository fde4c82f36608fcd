using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ActivityDefineRewardDouble as the server sends it; ProtoToModel.toActivityDefineRewardDouble copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ActivityDefineRewardDouble
	{
		[ProtoMember(1)] public int ADRDId { get; set; }
		[ProtoMember(2)] public int ADId { get; set; }
		[ProtoMember(3)] public int ClassId { get; set; }
		[ProtoMember(4)] public int ObjId { get; set; }
		[ProtoMember(5)] public int PropId { get; set; }
		[ProtoMember(6)] public int DoubleNum { get; set; }
	}
}
