using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerCopy as the server sends it; ProtoToModel.toInstPlayerCopy copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerCopy
	{
		[ProtoMember(1)] public int PCId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int CId { get; set; }
		[ProtoMember(4)] public int Star { get; set; }
		[ProtoMember(5)] public int PlayerTimes { get; set; }
		[ProtoMember(6)] public int ResetTimes { get; set; }
		[ProtoMember(7)] public int RandomSeed { get; set; }
		[ProtoMember(8)] public int BattleRandomSeed { get; set; }
		[ProtoMember(9)] public int DisplayRandomSeed { get; set; }
	}
}
