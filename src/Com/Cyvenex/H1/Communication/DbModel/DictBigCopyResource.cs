using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictBigCopyResource as the server sends it; ProtoToModel.toDictBigCopyResource copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictBigCopyResource
	{
		[ProtoMember(1)] public int BCId { get; set; }
		[ProtoMember(2)] public string Background { get; set; }
	}
}
