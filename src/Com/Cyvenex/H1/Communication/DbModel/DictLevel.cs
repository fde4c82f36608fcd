using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictLevel as the server sends it; ProtoToModel.toDictLevel copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictLevel
	{
		[ProtoMember(1)] public int LevelId { get; set; }
		[ProtoMember(2)] public int LevelNum { get; set; }
		[ProtoMember(3)] public int LevelExp { get; set; }
		[ProtoMember(4)] public int NeedPlayerLevel { get; set; }
	}
}
