using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10050: asks for the player's task list.
	/// </summary>
	[ProtoContract]
	public class CSAskTaskList
	{
	}
}
