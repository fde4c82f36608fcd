using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A hero put out for hire.
	/// </summary>
	[ProtoContract]
	public class EmployInfo
	{
	}
}
