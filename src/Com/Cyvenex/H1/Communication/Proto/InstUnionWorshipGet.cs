using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.Proto
{
	/// <summary>
	/// InstUnionWorshipGet as the server sends it; ProtoToModel.toInstUnionWorshipGet copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstUnionWorshipGet
	{
		[ProtoMember(1)] public int UWGId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int WPId { get; set; }
		[ProtoMember(4)] public long WorShipTime { get; set; }
		[ProtoMember(5)] public int WorshipType { get; set; }
	}
}
