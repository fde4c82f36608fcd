using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10184: leaves the guild.
	/// </summary>
	[ProtoContract]
	public class CSLeaveUnion
	{
		[ProtoMember(1)] public int unionId { get; set; }
	}
}
