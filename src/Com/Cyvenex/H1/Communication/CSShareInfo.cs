using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10218: tells the server that the player shared something (reply without body).
	/// </summary>
	[ProtoContract]
	public class CSShareInfo
	{
		/// <summary>
		/// The ShareBoxCtrl.MomoShareType of the share.
		/// </summary>
		[ProtoMember(1)] public int shareTyoe { get; set; }
	}
}
