using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigSourceType as the server sends it; ProtoToModel.toConfigSourceType copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigSourceType
	{
		[ProtoMember(1)] public int StId { get; set; }
		[ProtoMember(2)] public string StName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
