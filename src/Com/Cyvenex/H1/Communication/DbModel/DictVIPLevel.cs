using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictVIPLevel as the server sends it; ProtoToModel.toDictVIPLevel copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictVIPLevel
	{
		[ProtoMember(1)] public int VLId { get; set; }
		[ProtoMember(2)] public int LevNum { get; set; }
		[ProtoMember(3)] public int LevUpExp { get; set; }
		[ProtoMember(4)] public string StaticName { get; set; }
	}
}
