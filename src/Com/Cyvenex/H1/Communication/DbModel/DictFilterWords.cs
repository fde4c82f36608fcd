using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictFilterWords as the server sends it; ProtoToModel.toDictFilterWords copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictFilterWords
	{
		[ProtoMember(1)] public int Id { get; set; }
		[ProtoMember(2)] public string Name { get; set; }
		[ProtoMember(3)] public int Level { get; set; }
		[ProtoMember(4)] public bool IsChat { get; set; }
		[ProtoMember(5)] public bool IsPlayerName { get; set; }
	}
}
