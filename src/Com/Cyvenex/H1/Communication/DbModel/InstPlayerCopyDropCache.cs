using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerCopyDropCache as the server sends it; ProtoToModel.toInstPlayerCopyDropCache copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerCopyDropCache
	{
		[ProtoMember(1)] public int PCDCId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int CId { get; set; }
		[ProtoMember(4)] public string DropList { get; set; }
	}
}
