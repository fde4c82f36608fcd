using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// A player and the heroes he fights with.
	/// </summary>
	[ProtoContract]
	public class PlayerFightingObj
	{
	}
}
