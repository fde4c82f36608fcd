using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// InstUnionWorshipGive as the server sends it; ProtoToModel.toInstUnionWorshipGive copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstUnionWorshipGive
	{
		[ProtoMember(1)] public int UWId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int WPId { get; set; }
		[ProtoMember(4)] public int CurTimes { get; set; }
		[ProtoMember(5)] public long WorShipTime { get; set; }
		[ProtoMember(6)] public int WorshipType { get; set; }
	}
}
