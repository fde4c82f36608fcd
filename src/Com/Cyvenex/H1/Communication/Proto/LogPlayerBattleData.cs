using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// LogPlayerBattleData as the server sends it; ProtoToModel.toLogPlayerBattleData copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class LogPlayerBattleData
	{
		[ProtoMember(1)] public int PBDId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int BattleType { get; set; }
		[ProtoMember(4)] public string HttpParam { get; set; }
	}
}
