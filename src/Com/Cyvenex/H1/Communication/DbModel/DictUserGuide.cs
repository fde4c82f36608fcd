using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictUserGuide as the server sends it; ProtoToModel.toDictUserGuide copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictUserGuide
	{
		[ProtoMember(1)] public int UGId { get; set; }
		[ProtoMember(2)] public string Name { get; set; }
		[ProtoMember(3)] public int Type { get; set; }
		[ProtoMember(4)] public int OrderNum { get; set; }
	}
}
