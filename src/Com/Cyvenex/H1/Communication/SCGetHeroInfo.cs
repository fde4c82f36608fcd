using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10216.
	/// </summary>
	[ProtoContract]
	public class SCGetHeroInfo
	{
		[ProtoMember(1)] public PlayerFightingObj heroInfo { get; set; }
	}
}
