using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerBigCopy as the server sends it; ProtoToModel.toInstPlayerBigCopy copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerBigCopy
	{
		[ProtoMember(1)] public int PBCId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int BCId { get; set; }
		[ProtoMember(4)] public int PlayTimes { get; set; }
		[ProtoMember(5)] public int ResetTimes { get; set; }
	}
}
