using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictShopAutoReRule as the server sends it; ProtoToModel.toDictShopAutoReRule copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictShopAutoReRule
	{
		[ProtoMember(1)] public int DSARId { get; set; }
		[ProtoMember(2)] public int Sid { get; set; }
		[ProtoMember(3)] public int ReTime { get; set; }
	}
}
