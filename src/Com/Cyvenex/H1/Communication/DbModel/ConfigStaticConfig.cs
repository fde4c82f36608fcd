using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigStaticConfig as the server sends it; ProtoToModel.toConfigStaticConfig copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigStaticConfig
	{
		[ProtoMember(1)] public int SCId { get; set; }
		[ProtoMember(2)] public string Name { get; set; }
		[ProtoMember(3)] public string NameValue { get; set; }
		[ProtoMember(4)] public string StaticName { get; set; }
	}
}
