using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A player of the PVP rank list.
	/// </summary>
	[ProtoContract]
	public class PlayerInfoItem
	{
	}
}
