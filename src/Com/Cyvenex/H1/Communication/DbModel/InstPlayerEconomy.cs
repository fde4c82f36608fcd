using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerEconomy as the server sends it; ProtoToModel.toInstPlayerEconomy copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerEconomy
	{
		[ProtoMember(1)] public int PEId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int? Ruby { get; set; }
		[ProtoMember(4)] public int RechargeRuby { get; set; }
		[ProtoMember(5)] public int Gold { get; set; }
		[ProtoMember(6)] public int PVPPoint { get; set; }
		[ProtoMember(7)] public int YZMoney { get; set; }
		[ProtoMember(8)] public int GuildMoney { get; set; }
		[ProtoMember(9)] public int WorldBossMoney { get; set; }
		[ProtoMember(10)] public int? LearnSkillPoint { get; set; }
	}
}
