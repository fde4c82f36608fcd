using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstMineralDefenderPlayer as the server sends it; ProtoToModel.toInstMineralDefenderPlayer copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstMineralDefenderPlayer
	{
		[ProtoMember(1)] public int MDPId { get; set; }
		[ProtoMember(2)] public int PMId { get; set; }
		[ProtoMember(3)] public int MNum { get; set; }
		[ProtoMember(4)] public long PId { get; set; }
		[ProtoMember(5)] public int AlreadyProduct { get; set; }
		[ProtoMember(6)] public long DefendTime { get; set; }
	}
}
