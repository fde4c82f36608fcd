using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstGameConfig as the server sends it; ProtoToModel.toInstGameConfig copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstGameConfig
	{
		[ProtoMember(1)] public int GCId { get; set; }
		[ProtoMember(2)] public string Name { get; set; }
		[ProtoMember(3)] public string NameValue { get; set; }
		[ProtoMember(4)] public string StaticName { get; set; }
	}
}
