using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictWorldBossWeakDropRate as the server sends it; ProtoToModel.toDictWorldBossWeakDropRate copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictWorldBossWeakDropRate
	{
		[ProtoMember(1)] public int WWDRId { get; set; }
		[ProtoMember(2)] public int OrderId { get; set; }
		[ProtoMember(3)] public int BossId { get; set; }
		[ProtoMember(4)] public int Lev { get; set; }
		[ProtoMember(5)] public int Rate { get; set; }
		[ProtoMember(6)] public int MinMolecule { get; set; }
		[ProtoMember(7)] public int MaxMolecule { get; set; }
		[ProtoMember(8)] public int DropMaxNum { get; set; }
	}
}
