using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10170: asks for the players applying to the guild.
	/// </summary>
	[ProtoContract]
	public class CSAskUnionApply
	{
		[ProtoMember(1)] public int unionId { get; set; }
	}
}
