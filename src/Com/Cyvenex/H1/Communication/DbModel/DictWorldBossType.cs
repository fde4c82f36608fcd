using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictWorldBossType as the server sends it; ProtoToModel.toDictWorldBossType copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictWorldBossType
	{
		[ProtoMember(1)] public int WTId { get; set; }
		[ProtoMember(2)] public string TypeDesc { get; set; }
	}
}
