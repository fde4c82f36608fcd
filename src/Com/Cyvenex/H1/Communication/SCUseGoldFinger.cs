using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10068: the diamonds taken, the coins given and their crit factor (1: no crit).
	/// </summary>
	[ProtoContract]
	public class SCUseGoldFinger
	{
		[ProtoMember(1)] public int delRuby { get; set; }
		[ProtoMember(2)] public int addGold { get; set; }
		[ProtoMember(3)] public double critOdds { get; set; }
	}
}
