using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10182: the guild after the change.
	/// </summary>
	[ProtoContract]
	public class SCUnionManage
	{
		[ProtoMember(1)] public UnionShow unionShow { get; set; }
	}
}
