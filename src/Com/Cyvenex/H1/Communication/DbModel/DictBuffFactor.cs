using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictBuffFactor as the server sends it; ProtoToModel.toDictBuffFactor copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictBuffFactor
	{
		[ProtoMember(1)] public int BFId { get; set; }
		[ProtoMember(2)] public string BFName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
