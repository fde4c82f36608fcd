using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10168: the guild found, or null.
	/// </summary>
	[ProtoContract]
	public class SCSearchUnion
	{
		[ProtoMember(1)] public DbModel.InstUnion union { get; set; }
	}
}
