using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10174: the guild after the answer.
	/// </summary>
	[ProtoContract]
	public class SCConfirmApply
	{
		[ProtoMember(1)] public UnionShow unionShow { get; set; }
		/// <summary>
		/// Above 0 when the applicant had joined another guild meanwhile.
		/// </summary>
		[ProtoMember(2)] public int isHaveUnion { get; set; }
	}
}
