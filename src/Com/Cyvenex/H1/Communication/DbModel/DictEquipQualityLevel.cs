using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictEquipQualityLevel as the server sends it; ProtoToModel.toDictEquipQualityLevel copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictEquipQualityLevel
	{
		[ProtoMember(1)] public int EQLId { get; set; }
		[ProtoMember(2)] public int GQId { get; set; }
		[ProtoMember(3)] public int LevelNum { get; set; }
		[ProtoMember(4)] public int ExpNum { get; set; }
		[ProtoMember(5)] public string EnchantingName { get; set; }
	}
}
