using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10130: asks for the player's mines, their defenders and the mine last found.
	/// </summary>
	[ProtoContract]
	public class CSAskPlayerMineralList
	{
	}
}
