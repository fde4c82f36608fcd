using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10208: the two amounts the station brings (useAcq, campAcq).
	/// </summary>
	[ProtoContract]
	public class SCSendHero
	{
		[ProtoMember(1)] public int useAcq { get; set; }
		[ProtoMember(2)] public int campAcq { get; set; }
	}
}
