using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10237.
	/// </summary>
	[ProtoContract]
	public class SCChatGetWorldTimes
	{
		[ProtoMember(1)] public int sendWorldTimes { get; set; }
	}
}
