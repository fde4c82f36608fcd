using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10245.
	/// </summary>
	[ProtoContract]
	public class SCRefreshWuLinInfo
	{
		[ProtoMember(1)] public WuLinCurInfo baseInfo { get; set; }
	}
}
