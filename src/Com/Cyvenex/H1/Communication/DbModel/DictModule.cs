using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictModule as the server sends it; ProtoToModel.toDictModule copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictModule
	{
		[ProtoMember(1)] public int MId { get; set; }
		[ProtoMember(2)] public string Name { get; set; }
		[ProtoMember(3)] public int ShowPLId { get; set; }
		[ProtoMember(4)] public int OpenPLId { get; set; }
		[ProtoMember(5)] public int ShowVLId { get; set; }
		[ProtoMember(6)] public int OpenVLId { get; set; }
		[ProtoMember(7)] public string StaticName { get; set; }
	}
}
