using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroRelationAddProp as the server sends it; ProtoToModel.toDictHeroRelationAddProp copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroRelationAddProp
	{
		[ProtoMember(1)] public int HRAPID { get; set; }
		[ProtoMember(2)] public int HRID { get; set; }
		[ProtoMember(3)] public string ValType { get; set; }
		[ProtoMember(4)] public int PropId { get; set; }
		[ProtoMember(5)] public double ValNum { get; set; }
	}
}
