using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10241: the whole tournament (state, team, group, every round's fights).
	/// </summary>
	[ProtoContract]
	public class CSGetWuLinInfo
	{
	}
}
