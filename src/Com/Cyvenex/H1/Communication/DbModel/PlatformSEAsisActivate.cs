using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// PlatformSEAsisActivate as the server sends it; ProtoToModel.toPlatformSEAsisActivate copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class PlatformSEAsisActivate
	{
		[ProtoMember(1)] public int SAId { get; set; }
		[ProtoMember(2)] public int SID { get; set; }
		[ProtoMember(3)] public long PId { get; set; }
		[ProtoMember(4)] public int GID { get; set; }
		[ProtoMember(5)] public long UsedTime { get; set; }
	}
}
