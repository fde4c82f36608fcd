using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictPlayerLevel as the server sends it; ProtoToModel.toDictPlayerLevel copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictPlayerLevel
	{
		[ProtoMember(1)] public int PLId { get; set; }
		[ProtoMember(2)] public int LevNum { get; set; }
		[ProtoMember(3)] public int HeroLevLimit { get; set; }
		[ProtoMember(4)] public int LevUpExp { get; set; }
		[ProtoMember(5)] public int Power { get; set; }
		[ProtoMember(6)] public int? GoldFingerNum { get; set; }
		[ProtoMember(7)] public int? AddPower { get; set; }
	}
}
