using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictCopyLev as the server sends it; ProtoToModel.toDictCopyLev copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictCopyLev
	{
		[ProtoMember(1)] public int CLId { get; set; }
		[ProtoMember(2)] public int CId { get; set; }
		[ProtoMember(3)] public int BattleTime { get; set; }
		[ProtoMember(4)] public int OrderId { get; set; }
		[ProtoMember(5)] public string Background { get; set; }
	}
}
