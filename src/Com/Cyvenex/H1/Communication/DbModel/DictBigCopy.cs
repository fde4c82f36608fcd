using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictBigCopy as the server sends it; ProtoToModel.toDictBigCopy copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictBigCopy
	{
		[ProtoMember(1)] public int BCId { get; set; }
		[ProtoMember(2)] public int CopyClassId { get; set; }
		[ProtoMember(3)] public int CopyPropId { get; set; }
		[ProtoMember(4)] public string BigCopyName { get; set; }
		[ProtoMember(5)] public int BattleLimit { get; set; }
		[ProtoMember(6)] public int OrderId { get; set; }
		[ProtoMember(7)] public string Background { get; set; }
	}
}
