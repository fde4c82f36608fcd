using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerOtherInfo as the server sends it; ProtoToModel.toInstPlayerOtherInfo copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerOtherInfo
	{
		[ProtoMember(1)] public int POId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public string PlayerLoginKey { get; set; }
		[ProtoMember(4)] public long LastRequstTime { get; set; }
	}
}
