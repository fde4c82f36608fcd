using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictFightTransformProp as the server sends it; ProtoToModel.toDictFightTransformProp copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictFightTransformProp
	{
		[ProtoMember(1)] public string FTP { get; set; }
		[ProtoMember(2)] public int CareerId { get; set; }
		[ProtoMember(3)] public int PropId { get; set; }
		[ProtoMember(4)] public int ToPropId { get; set; }
		[ProtoMember(5)] public double ValNum { get; set; }
		[ProtoMember(6)] public string ValType { get; set; }
	}
}
