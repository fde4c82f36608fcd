using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ActivityDefineBigCopyOpen as the server sends it; ProtoToModel.toActivityDefineBigCopyOpen copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ActivityDefineBigCopyOpen
	{
		[ProtoMember(1)] public int ADBOId { get; set; }
		[ProtoMember(2)] public int ADId { get; set; }
		[ProtoMember(3)] public int BCId { get; set; }
		[ProtoMember(4)] public int OpenDayOfWeek { get; set; }
	}
}
