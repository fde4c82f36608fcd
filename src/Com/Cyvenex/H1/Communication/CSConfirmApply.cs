using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10174: accepts (yesOrno 1) or refuses (0) an application.
	/// </summary>
	[ProtoContract]
	public class CSConfirmApply
	{
		[ProtoMember(1)] public int applyId { get; set; }
		[ProtoMember(2)] public int unionId { get; set; }
		[ProtoMember(3)] public int yesOrno { get; set; }
	}
}
