using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10206: enters the guild's mercenary camp.
	/// </summary>
	[ProtoContract]
	public class CSEnterHeroCamp
	{
	}
}
