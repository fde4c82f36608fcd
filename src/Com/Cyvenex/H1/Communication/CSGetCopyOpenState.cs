using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10267: asks which chapters of a special-battle module the server has opened.
	/// </summary>
	[ProtoContract]
	public class CSGetCopyOpenState
	{
		/// <summary>
		/// The module asked about (11: the Taohua chapters, 12: the Zongmen chapters).
		/// </summary>
		[ProtoMember(1)] public int mid { get; set; }
	}
}
