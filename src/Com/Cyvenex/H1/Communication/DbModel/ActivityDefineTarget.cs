using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ActivityDefineTarget as the server sends it; ProtoToModel.toActivityDefineTarget copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ActivityDefineTarget
	{
		[ProtoMember(1)] public int ADTId { get; set; }
		[ProtoMember(2)] public int ADId { get; set; }
		[ProtoMember(3)] public int TargetMinNum { get; set; }
		[ProtoMember(4)] public int TargetMaxNum { get; set; }
	}
}
