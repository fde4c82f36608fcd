using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10269: asks for the price factor of a module's purchase.
	/// </summary>
	[ProtoContract]
	public class CSGetDiscountState
	{
		/// <summary>
		/// The module asked about (17: PVP attempts).
		/// </summary>
		[ProtoMember(1)] public int mid { get; set; }
	}
}
