using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10132.
	/// </summary>
	[ProtoContract]
	public class SCSearchMineral
	{
		[ProtoMember(1)] public MineralSearchInfo searchInfo { get; set; }
	}
}
