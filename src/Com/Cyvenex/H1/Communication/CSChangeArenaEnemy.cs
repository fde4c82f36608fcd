using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10096: asks for three other PVP rivals.
	/// </summary>
	[ProtoContract]
	public class CSChangeArenaEnemy
	{
	}
}
