using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10172: asks to join a guild.
	/// </summary>
	[ProtoContract]
	public class CSApplyUnion
	{
		[ProtoMember(1)] public int unionId { get; set; }
	}
}
