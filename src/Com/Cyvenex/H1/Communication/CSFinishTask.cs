using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10048: claims the reward of a finished task.
	/// </summary>
	[ProtoContract]
	public class CSFinishTask
	{
		[ProtoMember(1)] public int TaskId { get; set; }
	}
}
