using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10166: the new guild.
	/// </summary>
	[ProtoContract]
	public class SCCreateUnion
	{
		[ProtoMember(1)] public UnionShow unionShow { get; set; }
	}
}
