using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictMineralEnemy as the server sends it; ProtoToModel.toDictMineralEnemy copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictMineralEnemy
	{
		[ProtoMember(1)] public int MEId { get; set; }
		[ProtoMember(2)] public int MId { get; set; }
		[ProtoMember(3)] public int MNNum { get; set; }
		[ProtoMember(4)] public int CId { get; set; }
		[ProtoMember(5)] public int PMinLev { get; set; }
		[ProtoMember(6)] public int PMaxLev { get; set; }
	}
}
