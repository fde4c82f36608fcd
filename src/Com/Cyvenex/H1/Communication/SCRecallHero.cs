using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10210: the money the hero earned by being hired (useAcq) and by being stationed (campAcq).
	/// </summary>
	[ProtoContract]
	public class SCRecallHero
	{
		[ProtoMember(1)] public int useAcq { get; set; }
		[ProtoMember(2)] public int campAcq { get; set; }
	}
}
