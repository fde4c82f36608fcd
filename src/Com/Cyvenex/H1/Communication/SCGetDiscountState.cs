using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10269.
	/// </summary>
	[ProtoContract]
	public class SCGetDiscountState
	{
		/// <summary>
		/// Factor on the price, e.g. 1.5.
		/// </summary>
		[ProtoMember(1)] public double discount { get; set; }
	}
}
