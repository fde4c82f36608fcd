using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10214: the hired hero with its owner, equipment and skills.
	/// </summary>
	[ProtoContract]
	public class SCConfirmEmploy
	{
		[ProtoMember(1)] public PlayerFightingObj heroInfo { get; set; }
	}
}
