using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictDenominator as the server sends it; ProtoToModel.toDictDenominator copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictDenominator
	{
		[ProtoMember(1)] public int DDId { get; set; }
		[ProtoMember(2)] public int DenominatorNum { get; set; }
		[ProtoMember(3)] public string Descs { get; set; }
		[ProtoMember(4)] public string StaticName { get; set; }
	}
}
