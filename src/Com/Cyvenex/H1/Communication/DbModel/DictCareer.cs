using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictCareer as the server sends it; ProtoToModel.toDictCareer copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictCareer
	{
		[ProtoMember(1)] public int CareerId { get; set; }
		[ProtoMember(2)] public string CareerName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
