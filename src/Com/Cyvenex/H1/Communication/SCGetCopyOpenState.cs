using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10267.
	/// </summary>
	[ProtoContract]
	public class SCGetCopyOpenState
	{
		/// <summary>
		/// The ids of the open chapters' figures, comma separated (e.g. "46,45").
		/// </summary>
		[ProtoMember(1)] public string openBCId { get; set; }
	}
}
