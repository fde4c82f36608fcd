using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// The guild worship times.
	/// </summary>
	[ProtoContract]
	public class SCGetWorshipInfo
	{
	}
}
