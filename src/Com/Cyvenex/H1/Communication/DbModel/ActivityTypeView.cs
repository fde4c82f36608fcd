using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ActivityTypeView as the server sends it; ProtoToModel.toActivityTypeView copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ActivityTypeView
	{
		[ProtoMember(1)] public int ATVId { get; set; }
		[ProtoMember(2)] public int ATId { get; set; }
		[ProtoMember(3)] public string ViewUrl { get; set; }
	}
}
