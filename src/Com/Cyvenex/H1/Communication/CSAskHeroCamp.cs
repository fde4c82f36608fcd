using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10212: asks for the mercenaries that can be hired for a battle.
	/// </summary>
	[ProtoContract]
	public class CSAskHeroCamp
	{
	}
}
