using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ActivityTypeModule as the server sends it; ProtoToModel.toActivityTypeModule copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ActivityTypeModule
	{
		[ProtoMember(1)] public int ATMId { get; set; }
		[ProtoMember(2)] public int MId { get; set; }
		[ProtoMember(3)] public int ATId { get; set; }
	}
}
