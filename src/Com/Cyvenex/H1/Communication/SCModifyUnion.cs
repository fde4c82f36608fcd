using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10178: the guild as changed.
	/// </summary>
	[ProtoContract]
	public class SCModifyUnion
	{
		[ProtoMember(1)] public DbModel.InstUnion union { get; set; }
	}
}
