using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ActivityType as the server sends it; ProtoToModel.toActivityType copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ActivityType
	{
		[ProtoMember(1)] public int ATId { get; set; }
		[ProtoMember(2)] public string ATName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
