using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ActivityWallpaper as the server sends it; ProtoToModel.toActivityWallpaper copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ActivityWallpaper
	{
		[ProtoMember(1)] public int AWId { get; set; }
		[ProtoMember(2)] public string AWName { get; set; }
		[ProtoMember(3)] public string AWUrl { get; set; }
		[ProtoMember(4)] public int LeftOrRight { get; set; }
	}
}
