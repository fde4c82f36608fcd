using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10180: dissolves the guild.
	/// </summary>
	[ProtoContract]
	public class CSDissolveUnion
	{
		[ProtoMember(1)] public int unionId { get; set; }
	}
}
