using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictNPCInfo as the server sends it; ProtoToModel.toDictNPCInfo copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictNPCInfo
	{
		[ProtoMember(1)] public int NIId { get; set; }
		[ProtoMember(2)] public string Name { get; set; }
		[ProtoMember(3)] public string NpcDesc { get; set; }
	}
}
